/*
 * Holds the tables for one version under a CVersionTable. The constructor builds the tree,
 * function, main, level and object-parameter tables for the same parent, leaves MENU null and
 * creates an empty conversion parameter list, and the database is reached through parent.parent.
 * Version, range and compatibility values start at fixed defaults that callers may overwrite.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
    public class CVersionTableSet : CTroDBObject
    {
        private CFunctionParameterList m_versionConversionParameter;

        public override CTroDatabase database => parent.parent;

        public int[] compatibility { get; set; } = new int[0];
        public int version { get; set; } = 100;
        public string range { get; set; } = "100..109";
        public string compatibilityRange { get; set; } = "100..109";

        public bool released { get; set; } = true;
        public List<bool> includeColumns { get; private set; } = new List<bool>();
        public IList<CFunctionParameterListLinkedString> otherColumns { get; set; } = new List<CFunctionParameterListLinkedString>();

        public CVersionTableSet(CVersionTable a_parent)
        {
            parent = a_parent;
            name = new lstring(a_parent.parent._LANGUAGE, lstring.Source.VersionName);
            // The new name is invariant (id -1), so this text in slot 0 is what getString,
            // ToString and the string conversion return for every language.
            name.setString("Version 1.00-1.09", 0);
            TREE = new CTreeTable(a_parent);
            FUNCTION = new CFunctionTable(a_parent);
            MAIN = new CMainTable(a_parent);
            // MENU starts out null, so code that reads it has to handle a version without a menu
            // table.
            MENU = null;
            LEVEL = new CLevelTable(a_parent);
            OBJECT_PARAMETER = new CObjectParameterTable(a_parent);
            // PARAMETER and OBJECT_PARAMETER point at one object here, but they are separate
            // properties: assigning either one later does not change the other.
            PARAMETER = OBJECT_PARAMETER;
            m_versionConversionParameter = new CFunctionParameterList(a_parent.parent);
            released = true;
        }

        public CFunctionParameterList versionConversionParameter
        {
            get { return m_versionConversionParameter; }
            set { m_versionConversionParameter = value; }
        }

        public CVersionTable parent { get; set; }
        public lstring   name   { get; set; }

        public CTreeTable         TREE      { get; set; }
        public IParameterTable    PARAMETER { get; set; }
        public CMainTable         MAIN      { get; set; }
        public CMenuTable         MENU      { get; set; }
        public CFunctionTable     FUNCTION  { get; set; }
        public CLevelTable        LEVEL     { get; set; }
        public CObjectParameterTable OBJECT_PARAMETER { get; set; }

        public override string ToString()
        {
            // Goes through lstring's implicit conversion, which reads the slot for the static
            // language, or slot 0 while the name is invariant.
            return (string)name;
        }
    }
}

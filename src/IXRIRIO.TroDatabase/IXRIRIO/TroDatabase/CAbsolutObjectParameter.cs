/*
 * Presents one parameter of a parameter table as it appears in a particular object entry and array
 * slot, implementing IParameter by delegation. Nearly every property reads and writes straight
 * through to the shared orgParameter, so a setter called here changes the original parameter and
 * any other view built on the same parameter. Only id, commID and parent are computed from the
 * object entry and the slot, and database is found by walking three parent links up from
 * orgParameter. Equality and hashing use the parameter and entry pair only.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
    public class CAbsolutObjectParameter : CTroDBObject, IParameter
    {
        /// <summary>
        /// Object entry that places the parameter; it supplies the ID bits, the name and group for
        /// commID, and the table returned by parent.
        /// </summary>
        public CObjectParameterEntry objectParameterEntry
        {
            get;
            private set;
        }
        /// <summary>
        /// Shared parameter definition, held by reference; all delegating properties act on it.
        /// </summary>
        public CParameter orgParameter
        {
            get;
            private set;
        }

        public CAbsolutObjectParameter(CObjectParameterEntry a_objectParameterEntry, CParameter a_orgParameter, int a_nDimensionIndex)
        {
            objectParameterEntry = a_objectParameterEntry;
            orgParameter = a_orgParameter;
            dimensionIndex = a_nDimensionIndex;
        }

        /// <summary>
        /// Array slot of the parameter; slot n sits n * dimensionIDInc above slot 0.
        /// </summary>
        public int dimensionIndex { get; private set; }

        /// <summary>
        /// Walks orgParameter's parent chain three levels up; any null link along the way throws
        /// NullReferenceException.
        /// </summary>
        public override CTroDatabase database { get { return orgParameter.parent.parent.parent; } }

        /// <summary>
        /// Setters like this one write to orgParameter, so a change made through one slot or entry
        /// is seen through every view of the same definition.
        /// </summary>
        public bool baseDataStorage { get { return orgParameter.baseDataStorage; } set { orgParameter.baseDataStorage = value; } }
        public bool changeInfoParam { get { return orgParameter.changeInfoParam; } set { orgParameter.changeInfoParam = value; } }
        public CClass Class { get { return orgParameter.Class; } set { orgParameter.Class = value; } }
        public CFunctionLinkedString comment { get { return orgParameter.comment; } set { orgParameter.comment = value; } }
        public CFunctionLinkedString help { get { return orgParameter.help; } set { orgParameter.help = value; } }
        public bool configParam { get { return orgParameter.configParam; } set { orgParameter.configParam = value; } }
        public string consultation { get { return orgParameter.consultation; } set { orgParameter.consultation = value; } }
        public string aspects { get { return orgParameter.aspects; } set { orgParameter.aspects = value; } }
        public List<ControllerColumnType> controllerColumns { get { return orgParameter.controllerColumns; } }
        public CConversion conversion { get { return orgParameter.conversion; } set { orgParameter.conversion = value; } }
        public int dataAccessTime { get { return orgParameter.dataAccessTime; } set { orgParameter.dataAccessTime = value; } }
        public CParameterDataType dataType { get { return orgParameter.dataType; } set { orgParameter.dataType = value; } }
        public CFunctionLinkedString Default { get { return orgParameter.Default; } set { orgParameter.Default = value; } }
        public bool delayedTransfer { get { return orgParameter.delayedTransfer; } set { orgParameter.delayedTransfer = value; } }
        public CFunctionLinkedString dependencyDefault { get { return orgParameter.dependencyDefault; } set { orgParameter.dependencyDefault = value; } }
        public CLinkCollection dependencyParams { get { return orgParameter.dependencyParams; } set { orgParameter.dependencyParams = value; } }
        public CRange dependencyRange { get { return orgParameter.dependencyRange; } set { orgParameter.dependencyRange = value; } }
        public lstring deviceName { get { return orgParameter.deviceName; } set { orgParameter.deviceName = value; } }
        public CFunctionLinkedString edit { get { return orgParameter.edit; } set { orgParameter.edit = value; } }
        /// <summary>
        /// Worked example with a slot: orgParameter.id 0x0100, entry id 0x0003, dimensionIndex 2
        /// and Class.dimensionIDInc 4 give 0x0103 + 2 * 4 = 0x010B.
        /// </summary>
        public int id
        {
            get
            {
                // The instance ID is the bitwise OR of both IDs, e.g. 0x0100 | 0x0003 = 0x0103; it
                // is only unique if the two IDs use disjoint bits. Array slots above 0 add their offset.
                return (orgParameter.id | objectParameterEntry.id) + dimensionIndex * orgParameter.Class.dimensionIDInc;
            }
            set
            {
                // The ID is derived, so it cannot be assigned here; change the parameter's or the
                // entry's ID instead.
                throw new NotSupportedException();
            }
        }

        public List<string> mappingColumns { get { return orgParameter.mappingColumns; } }
        public CFunctionLinkedString name { get { return orgParameter.name; } set { orgParameter.name = value; } }
        public List<string> otherColumns { get { return orgParameter.otherColumns; } }
        public string paramIndexDescription { get { return orgParameter.paramIndexDescription; } set { orgParameter.paramIndexDescription = value; } }
        /// <summary>
        /// Unlike the other members, parent comes from the object entry, not from orgParameter.
        /// </summary>
        public IParameterTable parent { get { return objectParameterEntry.parent; } }
        public PersistenceType persistence { get { return orgParameter.persistence; } set { orgParameter.persistence = value; } }
        public int persistentControllerIndex { get { return orgParameter.persistentControllerIndex; } set { orgParameter.persistentControllerIndex = value; } }
        public CFunctionDesc postEdit { get { return orgParameter.postEdit; } set { orgParameter.postEdit = value; } }
        public CFunctionDesc postRead { get { return orgParameter.postRead; } set { orgParameter.postRead = value; } }
        public CFunctionDesc postWrite { get { return orgParameter.postWrite; } set { orgParameter.postWrite = value; } }
        public CFunctionDesc preEdit { get { return orgParameter.preEdit; } set { orgParameter.preEdit = value; } }
        public CFunctionDesc preRead { get { return orgParameter.preRead; } set { orgParameter.preRead = value; } }
        public CFunctionDesc preWrite { get { return orgParameter.preWrite; } set { orgParameter.preWrite = value; } }
        public CRange range { get { return orgParameter.range; } set { orgParameter.range = value; } }
        public CLink referenceParam { get { return orgParameter.referenceParam; } set { orgParameter.referenceParam = value; } }
        public CLinkedString shortName { get { return orgParameter.shortName; } set { orgParameter.shortName = value; } }
        public CState state { get { return orgParameter.state; } set { orgParameter.state = value; } }
        public CFunctionLinkedString unit { get { return orgParameter.unit; } set { orgParameter.unit = value; } }
        /// <summary>
        /// Builds entryName_groupName_indexDescription, e.g. entry "M1", group "Axis" and
        /// description "Speed" give "M1_Axis_Speed". An empty entry name or index description
        /// yields an empty ID; groupName is not checked, so an empty group leaves two adjacent
        /// underscores.
        /// </summary>
        public string commID
        {
            get
            {
                if (string.IsNullOrEmpty(objectParameterEntry.name))
                    return "";
                if (string.IsNullOrEmpty(orgParameter.paramIndexDescription))
                    return "";
                return (objectParameterEntry.name + "_" + objectParameterEntry.groupName + "_" + orgParameter.paramIndexDescription);
            }
        }

        /// <summary>
        /// Column lookups delegate to orgParameter, so the indexes refer to the original
        /// parameter's column lists.
        /// </summary>
        public int getControllerColumnIndex(string a_strControllerColumn)
        {
            return orgParameter.getControllerColumnIndex(a_strControllerColumn);
        }

        public int getMappingColumnIndex(string a_strMappingColumn)
        {
            return orgParameter.getMappingColumnIndex(a_strMappingColumn);
        }

        public int getOtherColumnIndex(string a_strOtherColumn)
        {
            return orgParameter.getOtherColumnIndex(a_strOtherColumn);
        }

        /// <summary>
        /// Finds the column position through orgParameter and reads the same list, since
        /// otherColumns also delegates to it.
        /// </summary>
        public string getOtherColumnValue(string a_strOtherColumnName)
        {
            return otherColumns[orgParameter.getOtherColumnIndex(a_strOtherColumnName)];
        }

        public bool isInDevice { get { return orgParameter.isInDevice; } }
        public bool isIncludedInVersion(int a_nVersion) { return orgParameter.isIncludedInVersion(a_nVersion); }

        public override string ToString()
        {
            return name.ToString();
        }

        /// <summary>
        /// Two views are equal when both the parameter and the entry compare equal with ==;
        /// dimensionIndex is not compared, so different slots of the same pair are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            CAbsolutObjectParameter parm =  (obj as CAbsolutObjectParameter);
            if (parm == null) return false;
            return (orgParameter == parm.orgParameter && objectParameterEntry == parm.objectParameterEntry);
        }

        /// <summary>
        /// XOR of both hashes stays consistent with Equals, which also ignores dimensionIndex.
        /// </summary>
        public override int GetHashCode()
        {
            return orgParameter.GetHashCode() ^ objectParameterEntry.GetHashCode();
        }
    }
}

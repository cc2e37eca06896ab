/*
 * Resolves variable references of the form "&name", "&name.column" and "&%Special%" to values.
 * applyData must run first, because it supplies the parameter list, the index offset, the database
 * and the remote control object. A plain name is turned into an index by linksTable, and the
 * offset is added to that index to pick the item from the parameter list. Text values are
 * converted to double, bool or string before they are returned.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.TermResolver;
using IXRIRIO.TV4Interfaces;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CMultiGraphicDiagramLinkResolver : ILinkResolver
    {
        /// <summary>
        /// Flat parameter list given by applyData, indexed by the links table index plus m_nOffset.
        /// </summary>
        private System.Collections.Generic.IList<ITreeItem> m_params;
        /// <summary>
        /// Added to every links table index; for example, index 2 with offset 10 reads
        /// m_params[12].
        /// </summary>
        private int m_nOffset;
        private IBaseDatabase m_database;
        /// <summary>
        /// Taken from the database's additional values in applyData, and needed only for
        /// %OnlineMode%.
        /// </summary>
        private IApplicationControlManagerBase m_applicationRemoteControl;

        public CMultiGraphicDiagramLinksTable linksTable { get; set; }

        public object getCurrentValueAsObject(string a_strVarName, object a_lastPropertyValue)
        {
            // Any name without a leading "&" is rejected with an ArgumentException before it is
            // parsed.
            if (!a_strVarName.StartsWith("&"))
                throw new System.ArgumentException("A variable name must start with a &");
            string strVarName = a_strVarName.Substring(1);
            // A name counts as special only if it both starts and ends with "%". An unknown
            // special name is returned as text with its "&" restored, so "&%Foo%" gives the string
            // "&%Foo%".
            if (strVarName.StartsWith("%") && strVarName.EndsWith("%"))
            {
                switch (strVarName)
                {
                    case "%UserLevel%":
                        return (object)this.m_database.userLevel;
                    case "%UserLevelName%":
                        // Searches the level ids for the current user level and returns the name
                        // at the same index. If no id matches, an exception is thrown.
                        for (int index = 0; index < this.m_database.currentLevelTable.ids.Length; ++index)
                        {
                            if (this.m_database.currentLevelTable.ids[index] == this.m_database.userLevel)
                                return (object)this.m_database.currentLevelTable.names[index];
                        }
                        throw new System.Exception("Unknown UserLevel!");
                    case "%Version%":
                        return (object)this.m_database.versionTable.currentVersionNr;
                    case "%VersionName%":
                        return (object)this.m_database.versionTable.currentVersionName;
                    case "%LastPropertyValue%":
                        return a_lastPropertyValue;
                    case "%OnlineMode%":
                        return (object)this.m_applicationRemoteControl.isOnlineMode;
                    default:
                        return (object)("&" + strVarName);
                }
            }
            else
            {
                string empty = string.Empty;
                string str = strVarName;
                // The name is split at the first dot: "Valve.Max.X" gives the variable "Valve" and
                // the column "Max.X". With no dot, or a dot in first position, the whole name is
                // the variable and the column stays empty.
                int length = str.IndexOf(".");
                if (length > 0)
                {
                    str = strVarName.Substring(0, length);
                    empty = strVarName.Substring(length + 1);
                }
                return this.getCurrentValueForColumnAsObject(str, empty);
            }
        }

        private object getCurrentValueForColumnAsObject(
          string a_strVarName,
          string a_strColumn)
        {
            // If the links table has no such name, the index it returns plus the offset decides
            // which item is read, or whether an index exception is thrown.
            ITreeItem param = this.m_params[this.linksTable.getIndexOfVariable(a_strVarName) + this.m_nOffset];
            // With no column, the item's own Value is converted; a column can only be read from an
            // IBaseParameter.
            if (string.IsNullOrEmpty(a_strColumn))
                return (object)this.convertStringToObject(param.Value);
            if (!(param is IBaseParameter))
                throw new System.ArgumentException("Variable " + a_strVarName + " is not a link to an parameter");
            string columnValue = ((IBaseParameter)param).getValue(a_strColumn);
            // A null result from getValue means the parameter has no column of that name.
            if (columnValue == null)
                throw new System.Exception("Unknown column :" + a_strColumn);
            return convertStringToObject(columnValue);
        }

        private object convertStringToObject(string a_strValue)
        {
            double result;
            // Commas become dots before the invariant parse, so "1,5" gives 1.5, but "1,000.5"
            // becomes "1.000.5", fails to parse and is returned as text. Text that is not a number
            // is then checked for "true" or "false" in any letter case. A null value throws
            // NullReferenceException at Replace.
            if (double.TryParse(a_strValue.Replace(",", "."), System.Globalization.NumberStyles.Float, (System.IFormatProvider)CultureInfo.InvariantCulture, out result))
                return (object)result;
            if (a_strValue.ToLowerInvariant() == "true")
                return (object)true;
            if (a_strValue.ToLowerInvariant() == "false")
                return (object)false;
            return (object)a_strValue;
        }

        public void applyData(
          System.Collections.Generic.IList<ITreeItem> a_params,
          int a_nOffset,
          IBaseDatabase a_database)
        {
            this.m_params = a_params;
            this.m_nOffset = a_nOffset;
            this.m_database = a_database;
            // The cast throws if the stored value has another type; a missing value leaves the
            // field null until %OnlineMode% is used.
            this.m_applicationRemoteControl = (IApplicationControlManagerBase)this.m_database.getAdditionalValue("ApplicationRemoteControl");
            // The event is raised only after all fields are set, so its handlers can already
            // resolve variables.
            System.EventHandler eventHandler = this.applyDataEvent;
            if (eventHandler == null)
                return;
            eventHandler((object)this, System.EventArgs.Empty);
        }

        public ITreeItem getTreeItemByName(string a_strVarName)
        {
            return this.m_params[this.linksTable.getIndexOfVariable(a_strVarName) + this.m_nOffset];
        }

        public IBaseTreeNode getTreeNodeByName(string a_strVarName)
        {
            // Stays null for items that are neither parameters nor directories. A parameter or
            // directory whose currentTreeNode is null causes an ArgumentException instead.
            IBaseTreeNode baseTreeNode = (IBaseTreeNode)null;
            ITreeItem treeItemByName = this.getTreeItemByName(a_strVarName);
            if (treeItemByName is IBaseParameter)
            {
                baseTreeNode = ((IBaseParameter)treeItemByName).currentTreeNode != null ? ((IBaseParameter)treeItemByName).currentTreeNode : throw new System.ArgumentException("link must be used with a &T link to a parameter or directory and not with a direct parameter link &");
            }
            if (treeItemByName is IBaseDirectory)
                baseTreeNode = ((IBaseDirectory)treeItemByName).currentTreeNode != null ? ((IBaseDirectory)treeItemByName).currentTreeNode : throw new System.ArgumentException("link must be used with a &T link to a parameter or directory and not with a direct parameter link &");
            return baseTreeNode;
        }

        /// <summary>
        /// Raised at the end of every applyData call.
        /// </summary>
        public event System.EventHandler applyDataEvent;
    }
}

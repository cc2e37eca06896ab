using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

using System;
using System.Collections.Generic;
using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// Base for all wrapper instances inside a controlfile
    /// <para>Every run object hold a temp parameter for id and repetition
    /// and a reference for the original and working data</para>
    /// </summary>
    public abstract class CWrapperTestBase 
    {

        #region Class variables
        /// <summary>
        /// Internal reference for the original and working instance
        /// </summary>
        protected CTestLoader.RefDataContainer m_refData = null;

        /// <summary>
        /// Temporary hash value for this instance result list
        /// </summary>
        protected int m_hashValue = -1;

        /// <summary>
        /// Temporary repetition value for this instance result list
        /// </summary>
        protected int m_repetition = -1;
        #endregion

        #region Abstract functions
        /// <summary>
        /// a_dicSavedFiles is passed in by the caller so that several wrappers share one record of
        /// the files already saved.
        /// </summary>
        public abstract bool SaveDataInstance(Dictionary<string, int> a_dicSavedFiles, string a_strIdenTestExt, CTestControl.CWrapperTestControl testParentControl, bool a_bDoSave, bool a_IsRoot = false, CTimeHelper.Statistics a_TimeStat = null);
        #endregion

        /// <summary>
        /// Construction and initializing 
        /// </summary>
        /// <param name="a_refData"></param>
        /// <param name="a_initHashValue"></param>
        public CWrapperTestBase(CTestLoader.RefDataContainer a_refData, int? a_initHashValue = null)
        {
            m_refData = a_refData;
            if (a_initHashValue != null) 
            { 
                // An explicit initial hash lets a wrapper keep a known IdentTestExt. Without one,
                // the default object hash of this new wrapper is used, which differs between
                // instances of the same test.
                m_hashValue = a_initHashValue.Value; 
            }
            else
            {
                m_hashValue = GetHashCode();
            }
        }

        #region Static identification functions
        /// <summary>
        /// Same parsing as CTestBase.GetIdentification: the text before the first underscore, or
        /// the whole string if there is none.
        /// </summary>
        public static string GetIdentification(string a_strIdentTestExt)
        {
            // Counter
            int cntIndexOf = a_strIdentTestExt.IndexOf("_");
            // Wenn zu finden ...
            if (cntIndexOf >= 0)
            {
                // Substring holen
                return a_strIdentTestExt.Substring(0, cntIndexOf);
            }
            else
            {
                // Rückgabe
                return a_strIdentTestExt;
            }

        }
        #endregion

        //---------------------------------------------------------------------------------------
        #region Miscellaneous
        #region Properties
        /// <summary>
        /// Immutable hash from wrapper instance, will never be changed and will not be stored
        /// </summary>
        public int HashTestBase { get { return m_hashValue; } }
        /// <summary>
        /// Guid identification
        /// </summary>
        public Guid Identification { get { return m_refData.Original.Header.IdentTest; } }
        /// <summary>
        /// Ident test identification + instance hash value
        /// </summary>
        public string IdentTestExt { get { return m_refData.Original.Header.IdentTest.ToString() + "_" + m_hashValue.ToString("X8"); } }
        /// <summary>
        /// Filename, where this instance are saved
        /// </summary>
        public string FileName { get { return m_refData.Original.FileName; } }
        /// <summary>
        /// Repeatation from runobject
        /// </summary>
        public int Repetition
        {
            // The cast goes from uint to int, so values above int.MaxValue become negative in an
            // unchecked context. Setting a negative value wraps to a large uint.
            get { return (int)this.RefBase.Repetitions; }
            set { this.RefBase.Repetitions = (uint)(value); }
        }
        /// <summary>
        /// Original instance
        /// </summary>
        public CTestBase RefOriginalBase { get { return m_refData.Original; } }
        /// <summary>
        /// Working instance
        /// </summary>
        public CTestBase RefWorkingBase { get { return m_refData.Working; } }
        /// <summary>
        /// Base for editing purpose, returns working or original if working is null
        /// </summary>
        public CTestBase RefBase
        {
            get
            {
                // Falls back to the original while no working copy exists, so edits go to the
                // original.
                if (m_refData.Working == null) { return m_refData.Original; }
                return m_refData.Working;
            }
        }
        #endregion

        public virtual bool ApplyChanges()
        {
            // Replaces the original with a clone of the working copy, so later edits to the
            // working copy do not affect the original. This throws if there is no working copy. It
            // returns false if Clone returns something that is not a CTestBase.
            m_refData.Original = m_refData.Working.Clone() as CTestBase;
            return m_refData.Original != null;
        }

        /// <summary>
        /// Is working and original instance equal
        /// </summary>
        /// <returns></returns>
        public bool IsWorkingAndOriginalEqual()
        {
            // Two missing instances count as equal, and exactly one missing counts as different.
            // Otherwise the original's IsEqual decides.
            if (m_refData.Original == null && m_refData.Working == null) { return true; }
            if (m_refData.Original == null || m_refData.Working == null) { return false; }
            return m_refData.Original.IsEqual(m_refData.Working);
        }

        public void CreateWorkingCopyFromOriginal()
        {
            // Discards any existing working copy and its unapplied edits.
            m_refData.Working = m_refData.Original.Clone() as CTestBase;
        }

        public override string ToString()
        {
            if (m_refData.Original != null)
            {
                StringBuilder sb = new StringBuilder();
                // Develop mode adds the wrapper hash in front. The display name comes from
                // ToString of the original, which itself includes its own IdentTestExt.
                if (AppHelper.SETTINGS.DATA.Option.IsDevelopMode)
                {
                    sb.AppendLine("[0x" + m_hashValue.ToString("X8") + "] - " + m_refData.Original.ToString());
                    sb.Append("[");
                    sb.Append(m_refData.Original.FileName);
                    sb.Append("]");
                    return sb.ToString();
                }
                else
                {
                    sb.AppendLine(m_refData.Original.Header.Name);
                    sb.Append("[");
                    sb.Append(m_refData.Original.FileName);
                    sb.Append("]");
                    return sb.ToString();
                }
            }
            return base.ToString();
        }
        #endregion
    }
}

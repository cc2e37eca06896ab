/*
 * Assembly-level attribute that holds one revision string, given to the constructor and readable
 * afterwards through sourceCodeRevInfo, whose setter is private.
 */
using System;

namespace IXRIRIO.PureBaseTools
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
    public class SourceCodeRevisionAttribute : Attribute
    {
        public string sourceCodeRevInfo
        {
            get;
            private set;
        }

        public SourceCodeRevisionAttribute(string a_strSourceCodeRevInfo)
        {
            sourceCodeRevInfo = a_strSourceCodeRevInfo;
        }
    }
}

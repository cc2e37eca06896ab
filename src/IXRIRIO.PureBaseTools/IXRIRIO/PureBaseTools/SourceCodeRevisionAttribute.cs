/*
 * An assembly attribute that stores one revision text, given in its constructor and readable
 * afterwards.
 */
namespace IXRIRIO.PureBaseTools
{
	/// <summary>
	/// Since AllowMultiple is false, an assembly can carry this attribute only once.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public class SourceCodeRevisionAttribute : System.Attribute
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

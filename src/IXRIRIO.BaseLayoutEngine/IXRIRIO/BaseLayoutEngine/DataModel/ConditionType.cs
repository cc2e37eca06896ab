/*
 * Three enums whose first member, None, is each one's default value.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.BaseLayoutEngine.DataModel
{
	public enum ConditionType
	{
		None,
		Normal,
		Visiblity
	}

	public  enum IfType
	{
		None,
		If,
		IfNot
	}

	public enum ElseType
	{
		None,
		Hide,
		Collapse
	}
}

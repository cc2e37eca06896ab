/*
 * Holds a selected object string and an IMainViewEditHelper, both fixed at construction, and
 * exposes them through read-only properties so the two can be handed on together.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

public class CTestBaseEditHelper
{
	private string _selected_Object_IdentTestExt;
	private IMainViewEditHelper _mainViewEditHelper;

	public CTestBaseEditHelper(string a_Selected_Object_IdentTestExt, IMainViewEditHelper a_mainViewEditHelper)
	{
		_selected_Object_IdentTestExt = a_Selected_Object_IdentTestExt;
		_mainViewEditHelper = a_mainViewEditHelper;
	}

	public string Selected_Object_IdentTestExt
	{
		get
		{
			return _selected_Object_IdentTestExt;
		}
	}
	public IMainViewEditHelper MainViewEditHelper
	{
		get
		{
			return _mainViewEditHelper;
		}
	}

}

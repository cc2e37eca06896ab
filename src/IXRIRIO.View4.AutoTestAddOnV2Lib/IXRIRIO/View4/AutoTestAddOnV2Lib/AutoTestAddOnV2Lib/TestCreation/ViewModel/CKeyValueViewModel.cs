/*
 * Wraps one CTestControl.CKeyValueData for binding. Key and Value read and write straight through
 * to the wrapped object and raise change notifications, while ToolTipText and Count live only in
 * this view model. An optional CTestBase passed at construction marks the entry as coming from a
 * child.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel;

public class CKeyValueViewModel : NotificationObject
{
	private string m_ToolTipText = "";
	private CTestControl.CKeyValueData m_keyValueData;
	private uint m_Count;

	public string Key
	{
		get => m_keyValueData.Key;
		set
		{
			m_keyValueData.Key = value;
			OnPropertyChanged("Key");
		}
	}

	public string Value
	{
		get => m_keyValueData.Value;
		set
		{
			m_keyValueData.Value = value;
			OnPropertyChanged("Value");
		}
	}

	public string ToolTipText
	{
		get => m_ToolTipText;
		set
		{
			m_ToolTipText = value;
			OnPropertyChanged("ToolTipText");
		}
	}

	public uint Count
	{
		get => m_Count;
		set
		{
			m_Count = value;
			OnPropertyChanged("Count");
		}
	}

	/// <summary>
	/// Shown one-based with an x prefix: Count 0 gives "x1", and Count 2 gives "x3".
	/// </summary>
	public string CountText => $"x{Count + 1}";

	public CTestBase? Child { get; private set; }

	// is generated from Child
	public bool FromChild => Child is not null;

	public CTestControl.CKeyValueData KeyValueData
	{
		get => m_keyValueData;
		set
		{
			m_keyValueData = value;
			OnPropertyChanged("KeyValueData");
		}
	}

	public CKeyValueViewModel(CTestControl.CKeyValueData keyValueData, CTestBase? a_Child = null)
	{
		m_keyValueData = keyValueData;
		Child = a_Child;
	}
}

using System;

namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// What a change of a UI property invalidates.
	/// </summary>
	[Flags]
	public enum UIDependencyPropertyFlags
	{
		UIDPF_NONE = 0,
		UIDPF_MEASURE = 1,
		UIDPF_ARRANGE = 2,
		UIDPF_RENDER = 4,
		UIDPF_PARENT_MEASURE = 8,
		UIDPF_FOCUS_RELEVANT = 16,
		UIDPF_PARENT_ARRANGE = 32,
	}

	public interface IUIDependencyProperty
	{
		UIDependencyPropertyFlags uiFlags { get; }
		string category { get; }
	}

	/// <summary>
	/// Dependency property of a UI element, with a property-grid category and invalidation flags.
	/// </summary>
	public class CUIDependencyProperty<T> : CDependencyProperty<T>, IUIDependencyProperty
	{
		public CUIDependencyProperty(string a_strName, string a_strCategory, T a_defaultValue, UIDependencyPropertyFlags a_flags = UIDependencyPropertyFlags.UIDPF_NONE, bool a_bInheritsValue = false, EventHandler<CDependencyPropertyChangedEventArgs> a_valueChangedCallback = null)
			: base(a_strName, a_defaultValue, a_bInheritsValue, a_valueChangedCallback)
		{
			category = a_strCategory;
			uiFlags = a_flags;
		}

		public UIDependencyPropertyFlags uiFlags { get; private set; }
		public string category { get; private set; }
	}
}

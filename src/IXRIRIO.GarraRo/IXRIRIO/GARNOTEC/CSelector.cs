/*
 * Base for controls choosing one entry by index; selectedIndex defaults to -1 and does not trigger
 * layout or rendering, and each change raises selectedIndexChanged through the overridable
 * onSelectedIndexChanged, which receives the old index. The item generator is given to the
 * constructor and kept for subclasses.
 */
using System;
namespace IXRIRIO.GARNOTEC
{
	///#def46bd6f5ee7bc98ff7bbd3fa3750de79b#
	public class CSelector : CControl
	{
		///#def6d65376b3d218dd04eee139f117a37aa#
		public int selectedIndex { get { return getValue(selectedIndexProperty); } set { setValue(selectedIndexProperty, value); } }

		/// <summary>
		/// Can only be set by the constructor.
		/// </summary>
		protected IItemGenerator itemGenerator { get; private set; }

		#region constructors

		///#defc264665fd305cece1eacec135c6ceb5d#
		public CSelector(IItemGenerator a_itemGenerator)
		{
			itemGenerator = a_itemGenerator;
		}
		#endregion
		#region member variables

		///#deffa7a48ef6b216cd0df7cb7b3647a5fff#
		public static readonly CUIDependencyProperty<int>
											selectedIndexProperty = new CUIDependencyProperty<int>("selectedIndex", "Sonstiges", -1, UIDependencyPropertyFlags.UIDPF_NONE, false, onSelectedIndexPropertyChanged);
		#endregion
		#region events

		///#def3d12aa9e8c47ccd3415d7cbfe77d00ed#
		public event EventHandler
											selectedIndexChanged;
		#endregion
		#region event handlers

		///#deff872967f49576b89186039ba611d1732#
		private static void onSelectedIndexPropertyChanged(Object sender, CDependencyPropertyChangedEventArgs a_args)
		{
			((CSelector)a_args.dependencyObject).onSelectedIndexChanged((int) a_args.oldValue);
		}

		///#def3e986b9bf1bfffd9e3ec0f957c19dd48#
		protected virtual void onSelectedIndexChanged(int a_nOldIndex)
		{
			// Overrides that still want the event raised need to call this base method.
			selectedIndexChanged?.Invoke(this, EventArgs.Empty);
		}
		#endregion
	}
}

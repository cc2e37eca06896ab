using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>Tells which item of a FullyObservableCollection changed which property.</summary>
    public class ItemPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public ItemPropertyChangedEventArgs(int a_index, string a_strPropertyName) : base(a_strPropertyName)
        {
            CollectionIndex = a_index;
        }

        public int CollectionIndex { get; }
    }

    /// <summary>
    /// An ObservableCollection that also reports property changes of its items (ItemPropertyChanged).
    /// </summary>
    public class FullyObservableCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
    {
        public event EventHandler<ItemPropertyChangedEventArgs> ItemPropertyChanged;

        public FullyObservableCollection() { }

        public FullyObservableCollection(IEnumerable<T> a_items) : base(a_items)
        {
            foreach (T item in this) item.PropertyChanged += Item_PropertyChanged;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
                foreach (T item in e.OldItems) item.PropertyChanged -= Item_PropertyChanged;
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace)
                foreach (T item in e.NewItems) item.PropertyChanged += Item_PropertyChanged;
            base.OnCollectionChanged(e);
        }

        protected override void ClearItems()
        {
            foreach (T item in Items) item.PropertyChanged -= Item_PropertyChanged;
            base.ClearItems();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(this, new ItemPropertyChangedEventArgs(IndexOf((T)sender), e.PropertyName));
        }
    }
}

using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    /// <summary>An ObservableCollection that adds or removes many items with one Reset notification.</summary>
    public class RangeObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>False: AddRange skips items already in the collection.</summary>
        public bool AllowDuplicates { get; set; } = true;

        public RangeObservableCollection() { }

        public RangeObservableCollection(IEnumerable<T> a_items) : base(a_items) { }

        public void AddRange(IEnumerable<T> a_items)
        {
            foreach (T item in a_items.ToList())
                if (AllowDuplicates || !Items.Contains(item))
                    Items.Add(item);
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void RemoveRange(IEnumerable<T> a_items)
        {
            foreach (T item in a_items.ToList())
                Items.Remove(item);
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}

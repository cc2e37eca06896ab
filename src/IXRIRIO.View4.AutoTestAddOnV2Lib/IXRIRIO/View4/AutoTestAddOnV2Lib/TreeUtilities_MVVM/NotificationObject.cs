using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    /// <summary>
    /// Base of the add-on's view models and log objects: raises PropertyChanged for a property name.
    /// </summary>
    public class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Raises PropertyChanged for a property whose new value is a_value.</summary>
        public virtual void OnPropertyValueChanged<T>(T a_value, [CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }
    }
}

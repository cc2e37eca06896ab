using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace IXRIRIO.Common
{
  /// <summary>
  /// This is the base class for bindable objects: setProperty stores a value and raises
  /// PropertyChanged only when the value actually differs.
  /// </summary>
  public abstract /* partial */ class CNotifyPropertyChangedObject : INotifyPropertyChanged
  {
    #region Events
    
    /// <summary>
		/// Raises this object's PropertyChanged event.
		/// </summary>
		/// <param name="a_strPropertyName">The name of the property that has changed.</param>
		protected virtual void raisePropertyChangedEvent(String a_strPropertyName)
		{
			if (PropertyChanged != null)
			{
				// The event is read twice, so a handler removed between the check and the call can
				// still make this throw NullReferenceException.
				PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
			}
		}

    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region Methods

    protected virtual Boolean setProperty<T>(ref T a_storage, T a_value, String a_propertyName)
    {
      // For reference types, null is compared here separately, because calling Equals on a null
      // value would throw.
      if (a_value == null)
      {
        if (a_storage == null)
        {
          return false;
        }

        a_storage = a_value;
        raisePropertyChangedEvent(a_propertyName);
        return true;
      }

      // Equals is called on the new value, so any override of Equals decides whether the change
      // counts. Value types are boxed here.
      bool bWasChanged = !a_value.Equals(a_storage);
      if (bWasChanged)
      {
        a_storage = a_value;
        raisePropertyChangedEvent(a_propertyName);
      }

      return bWasChanged;
    }

    /// <summary>
    /// Calls to this method are removed entirely from non-DEBUG builds.
    /// </summary>
    [Conditional("DEBUG")]
    [DebuggerStepThrough]
    public void verifyPropertyName(String a_strPropertyName)
    {
      // verify that the property name matches a real, 
      // public, instance property on this object.
      if (TypeDescriptor.GetProperties(this)[a_strPropertyName] == null)
      {
        throw new Exception("Invalid property name: " + a_strPropertyName);
      }
    }
    #endregion
  }

} ;

using System;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
  /// <summary>
  /// Represents a parameter within the hierarchical data model.
  /// </summary>
  public interface IUdoParameter : IBaseParameter, ITreeItem, IParameterLayout
  {
    #region METHODS

    /// <summary>
    /// Applies the current value as original value.
    /// </summary>
    void applyCurrentValueAsOriginalValue();

    /// <summary>
    /// Applies the results of a read/write parameter object.
    /// </summary>
    /// <param name="a_readWriteParam">The read/write parameter object.</param>
    void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam);

    /// <summary>
    /// Determines the error text for the given value.
    /// </summary>
    /// <param name="a_value">The value from which the error text should be determined.</param>
    /// <returns>The error text of the given value.</returns>
    string determineValueErrorText(string a_value);

    /// <summary>
    /// Called to generate a meaningful error text after general communication failure.
    /// </summary>
    /// <returns>The generated error text.</returns>
    string generateTranslatedErrorMessage();

    /// <summary>
    /// Determines whether the given online state is set.
    /// </summary>
    /// <param name="a_onlineState">The online state to test.</param>
    /// <returns>True if the given online state is set, otherwise false.</returns>
    bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState);


    /// <summary>
    /// Called when the modification request is closed.
    /// </summary>
    /// <param name="a_modificationRequest">The new modification request.</param>
    /// <param name="a_communicationType">Type of IO communication.</param>
    void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType);

    /// <summary>
    /// Is called when the online state has been changed.
    /// </summary>
    void onOnlineStateChanged();

    /// <summary>
    /// Is called after a successful read communication in order to process read data.
    /// </summary>
    /// <returns>True if process of read data succeeded, otherwise false.</returns>
    bool onPostRead();
    
    /// <summary>
    /// Is called after a successful write communication in order to process write data.
    /// </summary>
    /// <returns>True if process of write data succeeded, otherwise false.</returns>
    bool onPostWrite();

    /// <summary>
    /// Is called when the readability has been changed.
    /// </summary>
    void onReadabilityChanged();

    /// <summary>
    /// Is called when a special value has been set.
    /// </summary>
    void onSpecialValueSet();
    #endregion
        
    #region PROPERTIES

    /// <summary>
    /// Gets the managed processed value of the parameter.
    /// </summary>
    string managedProcessedValue { get; }

    /// <summary>
    /// Gets the managed value of the parameter. Managed value represents the originally current value of the parameter, while the current value is untouched, for example in order to display.
    /// </summary>
    string managedValue { get; }

    /// <summary>
    /// Gets the original value of the parameter.
    /// </summary>
    TUdoOriginalValue originalValue { get; }

    /// <summary>
    /// Gets or sets the communication error message.
    /// </summary>
    string communicationErrorMessage { get; set; }

    /// <summary>
    /// Gets or sets the last date and time the parameters has been read successfully.
    /// </summary>
    DateTime lastReadDateTime { get; set; }

    /// <summary>
    /// Gets or sets the last date and time the parameters has been written successfully.
    /// </summary>
    DateTime lastWrittenDateTime { get; set; }

    /// <summary>
    /// The invalid flag that belongs to the managed value, as set by validateManagedValue.
    /// </summary>
    bool managedInvalidFlag { get; }
    /// <summary>
    /// The pending request begun by this parameter. It is paired with registerModificationRequest
    /// and unregisterModificationRequest.
    /// </summary>
    CUdoParameterModificationRequest initiatedModificationRequest { get; set; }
    CUdoDataModel dataModel { get; }

    /// <summary>
    /// Gets the current online parameter state.
    /// </summary>
    EUdoParameterOnlineStates onlineState { get; }
    #endregion

    #region EVENTS

    /// <summary>
    /// Is raised when the communication error message has been modified.
    /// </summary>
    event EventHandler CommunicationErrorMessageChanged;

    /// <summary>
    /// Is raised when the last read date time has been modified.
    /// </summary>
    event EventHandler LastReadDateTimeChanged;

    /// <summary>
    /// Is raised when the last written date time has been modified.
    /// </summary>
    event EventHandler LastWrittenDateTimeChanged;

    /// <summary>
    /// Raised after onOnlineStateChanged, when online state flags are set or removed.
    /// </summary>
    event EventHandler OnlineStateChanged;

    /// <summary>
    /// Is raised when the readability of the parameters has been changed, for example because of after getting write only from device.
    /// </summary>
    event EventHandler ReadabilityChanged;

    /// <summary>
    /// Is raised when a special value has been set.
    /// </summary>
    event EventHandler SpecialValueSet;
    #endregion

    #region METHODS extended

    /// <summary>
    /// The extended members change the parameter's value and state. They are used by the kernel,
    /// not by views.
    /// </summary>
    void onEdited();

    void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest);

    void removeOnlineState(EUdoParameterOnlineStates a_onlineState);

    /// <summary>
    /// Restores the old value if the value is valid, otherwise a default value or reset value is set instead.
    /// </summary>
    void restoreOldValue();

    /// <summary>
    /// Counterpart of setManagedValue for the processed value.
    /// </summary>
    void setManagedProcessedValue(string a_strValue);

    /// <summary>
    /// Sets the new value of the current value. Old value remains unchanged.
    /// </summary>
    /// <param name="a_strValue">The new value.</param>
    void setManagedValue(string a_strValue);

    /// <summary>
    /// Sets the modified flag.
    /// </summary>
    /// <param name="a_bModifiedFlag">True if parameter is modified, otherwise false.</param>
    void setModifiedFlags(bool a_bModifiedFlag);

    /// <summary>
    /// Online states are flags, so setting one adds its bits and leaves the others in place.
    /// </summary>
    void setOnlineState(EUdoParameterOnlineStates a_onlineState);

    void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest);

    /// <summary>
    /// Validates the new value. If the value is invalid, the "invalid" flag is set.
    /// </summary>
    /// <param name="a_strValue">The new value to validate.</param>
    void validateManagedValue(string a_strValue);
    #endregion
  }

  /// <summary>
  /// ModifiedByUser and ModifiedByDataModelAction both include the Modified bit. A test for
  /// Modified therefore matches either, while removing Modified clears the shared bit that both
  /// depend on.
  /// </summary>
  [Flags]
  public enum EUdoParameterOnlineStates
  {
    None = 0x00, // 0b00000000
    Modified = 0x01, // 0b00000001
    ModifiedByUser = Modified | 0x02, // 0b00000011
    ModifiedByDataModelAction = Modified | 0x04, // 0b00000101
    SpecialValueSet = 0x08, // 0b00001000
    /// <summary>
    /// All equals 0x0F and covers every defined bit.
    /// </summary>
    All = Modified | ModifiedByUser | ModifiedByDataModelAction | SpecialValueSet
  }

  /// <summary>
  /// Named values that a parameter can be set to in place of a literal value.
  /// </summary>
  public enum EUdoSpecialParameterValues
  {
    DefaultValue,
    MinValue,
    MaxValue,
    OriginalValue,
  }
}

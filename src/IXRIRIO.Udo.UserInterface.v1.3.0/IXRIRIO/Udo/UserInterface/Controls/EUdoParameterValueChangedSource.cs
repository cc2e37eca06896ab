namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Types of sources to force a parameter value changed event.
    /// </summary>
    internal enum EUdoParameterValueChangedSource
    {
        /// <summary>
        /// Value change enqueued with unknown root cause
        /// </summary>
        Unknown,

        /// <summary>
        /// Value change enqueued by selection change event of combo box containing index selection.
        /// </summary>
        ComboBoxSelectionChanged,

        /// <summary>
        /// Value change enqueued by event triggered by bound embedded control.
        /// </summary>
        EmbeddedControlValueChanged,

        /// <summary>
        /// Value change enqueued by the notification of the data model analyzer that some value has been modified
        /// </summary>
        ParameterValueChangedEvent,

        /// <summary>
        /// Value change enqueued by processed value update
        /// </summary>
        ProcessedValueUpdate,
    }
}

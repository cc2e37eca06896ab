namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Types of ListView cell templates.
    /// </summary>
    public enum EUdoListViewEntryCellTemplateType
    {
        /// <summary>
        /// ListView cell content consists of non-specific data.
        /// </summary>
        Unknown,

        /// <summary>
        /// ListView cell content consists of button.
        /// </summary>
        Button,

        /// <summary>
        /// ListView cell content consists of combo box.
        /// </summary>
        ComboBox,

        /// <summary>
        /// ListView cell content consists of combo box with button.
        /// </summary>
        ComboBoxWithButton,

        /// <summary>
        /// ListView cell content consists of embedded control object.
        /// </summary>
        EmbeddedControl,
        
        /// <summary>
        /// ListView cell content consists of embedded dialog object.
        /// </summary>
        EmbeddedDialog,

        /// <summary>
        /// ListView cell content is empty.
        /// </summary>
        Empty,

        /// <summary>
        /// ListView cell content consists of read only text or object.
        /// </summary>
        ReadOnly,

        /// <summary>
        /// ListView cell content shows separator column.
        /// </summary>
        Separator,

        /// <summary>
        /// ListView cell content consists of text box.
        /// </summary>
        TextBox,

        /// <summary>
        /// ListView cell content consists of text box with button.
        /// </summary>
        TextBoxWithButton,
    }
}

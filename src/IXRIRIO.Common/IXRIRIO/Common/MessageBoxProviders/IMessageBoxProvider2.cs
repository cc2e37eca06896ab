namespace IXRIRIO.Common.MessageBoxProviders
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    
    /// <summary>
    /// Provides an interface for handling message boxes.
    /// </summary>
    public interface IMessageBoxProvider2
    {
        /// <summary>
        /// Shows a messagebox.
        /// </summary>
        /// <param name="a_strText">Text to display</param>
        /// <returns>ProviderMessageBoxResult</returns>
        ProviderMessageBoxResultEx2 Show(string a_strText);

        /// <summary>
        /// Shows a messagebox.
        /// </summary>
        /// <param name="a_strText">Text to display</param>
        /// <param name="a_strCaption">Caption to display</param>
        /// <returns>ProviderMessageBoxResult</returns>
        ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption);

        /// <summary>
        /// Shows a messagebox.
        /// </summary>
        /// <param name="a_strText">Text to display</param>
        /// <param name="a_strCaption">Caption to display</param>
        /// <param name="a_buttons">ProviderMessageBoxButtons choice</param>
        /// <returns>ProviderMessageBoxResult</returns>
        ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons);


        /// <summary>
        /// This adds an icon to the three-argument overload. Text, caption and buttons mean the
        /// same as there.
        /// </summary>
        ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon);


        /// <summary>
        /// This extends the icon overload with the button that is focused by default. Button1 to
        /// Button3 count from the left.
        /// </summary>
        ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons, 
            ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton);


        /// <summary>
        /// Shows a messagebox.
        /// </summary>
        /// <param name="a_strText">Text to display</param>
        /// <param name="a_strDescText">Description text to display</param>
        /// <param name="a_strCaption">Caption to display</param>
        /// <param name="a_buttons">ProviderMessageBoxButtons choice</param>
        /// <param name="a_icon">ProviderMessageBoxIcon choice</param>
        /// <param name="a_defaultButton">Default button</param>
        /// <returns>ProviderMessageBoxResult</returns>
        ProviderMessageBoxResultEx2 Show(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton);

        /// <summary>
        /// Shows a messagebox for an exception.
        /// </summary>
        /// <param name="a_exception">Exception to display</param>
        void Show(Exception a_exception);

        /// <summary>
        /// Shows a messagebox for an error.
        /// </summary>
        /// <param name="a_strError">Error text to display</param>
        /// <param name="a_exception">Exception to display</param>
        void Show(string a_strError, Exception a_exception);
        
        
        /// <summary>
        /// Custom button texts replace the standard button set, so the result is reported as
        /// Button1, Button2 or Button3 in the order of the array, not as OK or Yes. The default
        /// button refers to a position in that same array. a_strNotShowAgainDesc holds the text for
        /// an option not to show the message again. a_translatedDesc holds key/value text pairs for
        /// translated descriptions.
        /// </summary>
        ProviderMessageBoxResultEx2 Show(	string a_strText,
										string a_strDescText,
										string a_strCaption, 
										string[] a_strButtonText,
										ProviderMessageBoxIcon2 a_icon, 
										ProviderMessageBoxDefaultButton2 a_defaultButton,
										string a_strNotShowAgainDesc, 
										ICollection<KeyValuePair<string, string>> a_translatedDesc);
    }
}

using System;
using System.Collections.Generic;

namespace IXRIRIO.TV4Interfaces
{
	///<summary>
	/// This enumeration contains the zero based indexes when returning more complex result structures 
	///from the message box e.g. List<KeyValuePair<string, int>> where the Key is the question 
	///and the value is a custom return value depending on all input values
	/// </summary>
	public enum ProviderMessageBoxResultEx
	{
		/// <summary>
		/// Zero-based indexes, so these values can also be used as positions in result lists.
		/// </summary>
		OK = 0,
		Cancel,
		Yes,
		No,
		/// <summary>
		/// Button1 to Button3 are the results for custom button texts.
		/// </summary>
		Button1,
		Button2,
		Button3
	}

	///<summary>
	///values of the MessageBoxButtons provider enum
	///</summary>
	public enum ProviderMessageBoxButtons
	{
		/// <summary>
		/// The order of these values is fixed by their explicit starting value; inserting one would
		/// shift every later value.
		/// </summary>
		OK = 0,
		OKCancel,
		YesNoCancel,
		YesNo
	}

	///<summary>
	///values of the MessageBoxDefaultButton provider enum
	///</summary>
	public enum ProviderMessageBoxDefaultButton
	{
		/// <summary>
		/// Picks which of up to three buttons is the default; counting starts at zero.
		/// </summary>
		Button1 = 0,
		Button2,
		Button3
	}

	///<summary>
	///values of the MessageBoxIcon provider enum
	///</summary>
	public enum ProviderMessageBoxIcon
	{
		None = 0,
		/// <summary>
		/// Several names share one value, so comparisons cannot tell, say, Stop from Error.
		/// </summary>
		Hand = 1, Stop = 1, Error = 1,
		Question = 2,
		Exclamation = 3, Warning = 3,
		Asterisk = 4, Information = 4
	}

	// host application implements and registers MessageBoxProvider as well as other stuff
	public interface IMessageBoxProvider
	{
		void setLanguage(string a_strLanguage);
		ProviderMessageBoxResultEx Show(string a_strText);
		ProviderMessageBoxResultEx Show(string a_strText,
			string a_strCaption);
		ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption,
		                           ProviderMessageBoxButtons a_buttons);
		ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption,
		                           ProviderMessageBoxButtons a_buttons,
		                           ProviderMessageBoxIcon a_icon);
		ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption,
		                           ProviderMessageBoxButtons a_buttons,
		                           ProviderMessageBoxIcon a_icon,
		                           ProviderMessageBoxDefaultButton a_defaultButton);

		/// <summary>
		/// Same as the shorter overloads, with an extra description shown in addition to the main
		/// text.
		/// </summary>
		ProviderMessageBoxResultEx Show(string a_strText,
		                           string a_strDescText,
		                           string a_strCaption,
		                           ProviderMessageBoxButtons a_buttons,
		                           ProviderMessageBoxIcon a_icon,
		                           ProviderMessageBoxDefaultButton a_defaultButton);
		/// <summary>
		/// These overloads show an exception and return no result.
		/// </summary>
		void Show(Exception a_exception);
		void Show(string a_strError, Exception a_exception);

		/// <summary>
		/// Of the button texts, only the last three are displayed; an empty not-show-again text
		/// hides that option.
		/// </summary>
		ProviderMessageBoxResultEx Show(string a_strText,// main text
		                                string a_strDescText, // additional description
		                                string a_strCaption, // window caption
		                                string[] a_strButtonText, // button text (can contain more than 3 texts, but only the last 3 
		                                // will be displayed depending on the declared return value range of the caller function
		                                ProviderMessageBoxIcon a_icon, // icon
		                                ProviderMessageBoxDefaultButton a_defaultButton, // the default button
		                                string a_strNotShowAgainDesc, // the text describing that the dialog should not be shown again; if this string is empty 
		                                // no don't show again option is available
		                                // the translated description if the window has been activated using key shortcut and the button text 
		                                // (button definition must be identical) or the don't show again text has been changed in the kernel
		                                ICollection<KeyValuePair<string, string>> a_translatedDesc);
	}
}

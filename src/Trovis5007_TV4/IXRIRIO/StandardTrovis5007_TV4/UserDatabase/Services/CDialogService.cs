using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.StandardTrovis5007_TV4.UserDatabase.Services
{
	/// <summary>
	/// The user database's messages, shown through the host's message box provider.
	/// </summary>
	public class CDialogService
	{
		private readonly IMessageBoxProvider m_messageBoxProvider;

		public CDialogService(IMessageBoxProvider a_messageBoxProvider)
		{
			m_messageBoxProvider = a_messageBoxProvider;
		}

		/// <summary>The header is the main text, the text its description.</summary>
		public ProviderMessageBoxResultEx ShowMessageBox(string a_text, string a_caption, string a_header,
			ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton)
		{
			return m_messageBoxProvider.Show(a_header, a_text, a_caption, a_buttons, a_icon, a_defaultButton);
		}

		public void ShowError(string a_message, string a_title)
		{
			m_messageBoxProvider.Show(a_title, a_message, a_title, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1);
		}

		public void ShowInformation(string a_title, string a_details)
		{
			m_messageBoxProvider.Show(a_title, a_details, a_title, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Information, ProviderMessageBoxDefaultButton.Button1);
		}
	}
}

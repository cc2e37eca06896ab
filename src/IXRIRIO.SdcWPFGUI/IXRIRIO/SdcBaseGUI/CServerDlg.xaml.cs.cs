using System;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.CommonWPFControls;
using Microsoft.Win32;

namespace IXRIRIO.SdcBaseGUI
{
	/// <summary>
	/// CServerDlg represents a dialog used to specify a remote memory pen server.
	/// </summary>
	public partial class CServerDlg : Window
	{
		/// <summary>
		/// CServerDlg defines the different connection methods:
		/// local - local connection across the same machine
		/// tcpip - TCP/IP based connection across network.
		/// </summary>
		public enum TConnectionMethod { local, tcpip };

		// CWPFLanguageResourceManager of the memory pen client.
		private CWPFLanguageResourceManager m_rm;

		// The TCP/IP address of the remote memory pen server.
		private string m_strServerAddress = "127.0.0.1";
		
		// The port number of the remote memory pen server.
		private int m_nServerPort = 56000;

		/// <summary>
		/// CServerDlg class constructor: creates a CServerDlg object.
		/// </summary>
		/// <param name="a_rm">CWPFLanguageResourceManager of the memory pen client.</param>
		public CServerDlg(CWPFLanguageResourceManager a_rm)
		{
			// Create all GUI widgets and initialize them.
			InitializeComponent();
			
			// Localize all text strings in the dialog.
			a_rm.translateControl(this);

			// Store the language resource manager of the memory pen client.
			m_rm = a_rm;

			// Localize the title of this window.
			Title = m_rm.getString("CServerForm");

			// Initialize the binding to server's address and port which can be accessed directly from the instance of this dialog.
			DataContext = this;
		}

		/// <summary>
		/// connectionMethod represents the specified connection method used to connect to the memory pen server.
		/// </summary>
		public TConnectionMethod connectionMethod
		{
			get
			{
				// IsChecked is a nullable bool, so anything but true, including null, reports
				// tcpip.
				if (m_ctrlLocalRadioButton.IsChecked == true)
					return TConnectionMethod.local;
				else
					return TConnectionMethod.tcpip;
			}

			set
			{
				// Both radio buttons share one parent panel, so checking one clears the other. An
				// undefined enum value leaves the selection unchanged.
				switch (value)
				{
					case TConnectionMethod.local:
						m_ctrlLocalRadioButton.IsChecked = true;
						break;

					case TConnectionMethod.tcpip:
						m_ctrlTCPIPRadioButton.IsChecked = true;
						break;
				}
			}
		}

		/// <summary>
		/// serverAddress represents the TCP/IP address of the remote memory pen server.
		/// </summary>
		public string serverAddress
		{
			get
			{
				return m_strServerAddress;
			}

			set
			{
				// Store the specified server address.
				m_strServerAddress = value;
			}
		}

		/// <summary>
		/// serverPort represents the port number of the remote memory pen server.
		/// </summary>
		public int serverPort 
		{ 
			get 
			{ 
				return m_nServerPort;
			} 

			// Accepted range is 1 to 65535. The field is assigned only after the check passes, so a
			// rejected value is never held or returned by the getter.
			set
			{
				// Check that the port number is valid.
				if (value <= 0)
				{
					// The port binding sets ValidatesOnExceptions, so this localized message
					// appears as a validation error on the port text box.
					throw new System.Exception(m_rm.getString("strPortError"));
				}
				else if (value >= 65536)
				{
					throw new System.Exception(m_rm.getString("strPortError"));
				}

				m_nServerPort = value;
			}
		}
	}
}

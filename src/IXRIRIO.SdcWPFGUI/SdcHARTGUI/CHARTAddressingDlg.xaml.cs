/*
 * A WPF dialog that lets the user choose a HART address: either none, or one taken from a bus scan
 * that runs on the remote side. The constructor loads a table of expanded device type names from
 * an XML file next to the assembly and reads the locked target type from the connection. If there
 * is a current address, the constructor also fills the list from it. Starting a scan writes a
 * command through a named group, and a one-second DispatcherTimer then reads the result XML and
 * rebuilds the list until the remote side reports that the scan has finished. Selection changes
 * write back to address, except while the list is being rebuilt, and double-clicking a row of the
 * target type closes the dialog with a true result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using IXRIRIO.CommonWPFControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TurboDataSet;
using System.Windows.Input;

namespace IXRIRIO.SdcHARTGUI
{
	public partial class CHARTAddressingDlg : Window
	{
		/// <summary>
		/// Returns the selected HART address
		/// </summary>
		public string address { get; private set; }

		/// <summary>
		/// Used only to turn a parameter's error into message text.
		/// </summary>
		private CSdcHARTGUI m_SdcHARTGUI;

		/// <summary>
		/// remote client connection
		/// </summary>
		IRemoteClientConnection m_remoteClientConnection;

		/// <summary>
		/// Set true once a start command has been answered without error, then overwritten on each
		/// poll by the remote IsRunning value.
		/// </summary>
		public static readonly DependencyProperty isBusScanRunningProperty =
			DependencyProperty.Register("isBusScanRunning",
				typeof(bool), typeof(CHARTAddressingDlg), new FrameworkPropertyMetadata(false));

		public bool isBusScanRunning
		{
			get { return (bool)GetValue(isBusScanRunningProperty); }
			set { SetValue(isBusScanRunningProperty, value); }
		}

		/// <summary>
		/// Taken from the Progress field of each poll and reset to 0 when a running scan is
		/// stopped.
		/// </summary>
		public static readonly DependencyProperty busScanProgressProperty =
			DependencyProperty.Register("busScanProgress",
				typeof(int), typeof(CHARTAddressingDlg), new FrameworkPropertyMetadata(0));

		public int busScanProgress
		{
			get { return (int)GetValue(busScanProgressProperty); }
			set { SetValue(busScanProgressProperty, value); }
		}

		/// <summary>
		/// The ObservableCollection lets WPF see each Clear and Add, and it is exposed to callers
		/// as an IList.
		/// </summary>
		private ObservableCollection<CBusScanDeviceInfo> m_busScanDevices = new ObservableCollection<CBusScanDeviceInfo>();
		public IList<CBusScanDeviceInfo> busScanDevices { get { return m_busScanDevices; } }

		/// <summary>
		/// Maps an expanded device type to its device name and is filled once in the constructor; a
		/// duplicate ID in the XML file makes Add throw.
		/// </summary>
		Dictionary<ushort, string> m_expandedDeviceCodesDict = new Dictionary<ushort, string>();

		// timer object to poll the bus scan results in timely intervals
		DispatcherTimer m_timer;

		/// <summary>
		/// True while the list is being cleared and refilled, so that SelectionChanged does not
		/// overwrite address when Clear drops the selection.
		/// </summary>
		bool m_bInListModify;

		/// <summary>
		/// Only rows of this type are marked selectable, and only selectable rows can be confirmed
		/// by double-click.
		/// </summary>
		ushort m_nTargetDeviceType;

		/// <summary>
		/// Each write and read goes through this group name, and the group is cleared after every
		/// answered call.
		/// </summary>
		private static readonly string GROUP_NAME = "$$BusScanGroup";
		private static readonly string BUSSCAN_WRITE_COMMAND = "$$BUSSCAN";
		private static readonly string BUSSCAN_READ_COMMAND = "$$BUSSCAN_RESULT";

		public CHARTAddressingDlg(CSdcHARTGUI a_SdcHARTGUI, string a_strCurrentAddress,
			IRemoteClientConnection a_remoteClientConnection)
		{
			InitializeComponent();
			m_SdcHARTGUI = a_SdcHARTGUI;
			this.DataContext = this;
			address = a_strCurrentAddress;
            Icon = Application.Current.MainWindow.Icon;
            CSdcHARTGUI.rm.translateControl(this);
			m_remoteClientConnection = a_remoteClientConnection;

			// The timer is created stopped and is started only after a start command has been
			// accepted.
			m_timer = new DispatcherTimer();
			m_timer.Interval = TimeSpan.FromSeconds(1);
			m_timer.Tick += new EventHandler(m_timer_Tick);

			// read device types from file
			var table = new CTurboDataSet();
			string path = Assembly.GetExecutingAssembly().Location;
			var folder = Path.GetDirectoryName(path);
			var xmlFile = Path.Combine(folder, "ExpandedDeviceCodes.xml");
			table.readXml(xmlFile);
			var dataTable = table.getTable("ExpandedDeviceCodes");
			for (int i = 0; i < dataTable.rowCount; i++)
			{
				// The first two characters of each ID are skipped and the rest is read as hex; for
				// example "0x00FF" gives 255.
				ushort expandedDeviceType = ushort.Parse(dataTable.getItem("ID", i).Substring(2), System.Globalization.NumberStyles.HexNumber);
				string deviceName = dataTable.getItem("Device", i);
				m_expandedDeviceCodesDict.Add(expandedDeviceType, deviceName);
			}

			// Read in the same way as the file IDs, so a value shorter than two characters or with
			// non-hex digits throws out of the constructor.
			m_nTargetDeviceType = ushort.Parse(m_remoteClientConnection.getCommunicationParameter("LockedExpandedDeviceType").Substring(2), System.Globalization.NumberStyles.HexNumber);

			if (string.IsNullOrEmpty(address))
			{
				m_ctrlNoAddressingRadioButton.IsChecked = true;
			}
			else
			{
				m_ctrlAddressingRadioButton.IsChecked = true;
				populateBusScanListViewFromAddress();
			}
		}

		/// <summary>
		/// Rebuilds the list from the address string alone, without a scan, and needs at least 12
		/// characters. Characters 2 to 5 are the expanded type in hex and characters 6 to 11 the
		/// device ID in hex; for example "00FF" and "000010" give type 255 and ID 16.
		/// </summary>
		private void populateBusScanListViewFromAddress()
		{
			m_bInListModify = true;

			m_busScanDevices.Clear();

			// search address string for bus scan entries
			string addressExpandedDeviceType = address.Substring(2, 4);
			string addressDeviceId = address.Substring(6, 6);

			// first entry in address is primary device of bus scan
			var primaryDevice = new CBusScanDeviceInfo();
			primaryDevice.address = address.Substring(0, 12);
			primaryDevice.deviceID = Int32.Parse(addressDeviceId, System.Globalization.NumberStyles.HexNumber);
			primaryDevice.expandedDeviceTypeValue = ushort.Parse(addressExpandedDeviceType, System.Globalization.NumberStyles.HexNumber);
			primaryDevice.expandedDeviceType = getExpandedDeviceType(primaryDevice.expandedDeviceTypeValue);
			primaryDevice.id = 0;
			primaryDevice.isSelectable = primaryDevice.expandedDeviceTypeValue == m_nTargetDeviceType;
			m_busScanDevices.Add(primaryDevice);

			// The part after the first backslash is read with the same layout as the primary
			// entry.
			if (address.Contains("\\"))
			{
				// second entry is secondary device of first entry
				var addressEntries = address.Substring(address.IndexOf('\\') + 1);
				addressExpandedDeviceType = addressEntries.Substring(2, 4);
				addressDeviceId = addressEntries.Substring(6, 6);

				var secondaryDevice = new CBusScanDeviceInfo();
				// The secondary row keeps the whole address string, so that selectFittingDevice
				// can match it, while the primary row holds only the first 12 characters.
				secondaryDevice.address = address;
				secondaryDevice.deviceID = Int32.Parse(addressDeviceId, System.Globalization.NumberStyles.HexNumber);
				secondaryDevice.expandedDeviceTypeValue = ushort.Parse(addressExpandedDeviceType, System.Globalization.NumberStyles.HexNumber);
				secondaryDevice.expandedDeviceType = getExpandedDeviceType(secondaryDevice.expandedDeviceTypeValue);
				secondaryDevice.id = 1;
				secondaryDevice.parent = primaryDevice;
				secondaryDevice.isSelectable = secondaryDevice.expandedDeviceTypeValue == m_nTargetDeviceType;

				// The parent was assigned just above, so the arrow is always added here.
				if (secondaryDevice.parent != null)
				{
					secondaryDevice.expandedDeviceType = "-->" + secondaryDevice.expandedDeviceType; // mark with an arrow
				}

				m_busScanDevices.Add(secondaryDevice);
			}

			// The flag is cleared before selecting, so the selection made by selectFittingDevice
			// passes through SelectionChanged and sets address from the chosen row.
			m_bInListModify = false;

			// select the panel dialogs device
			selectFittingDevice();
		}

		private string getExpandedDeviceType(ushort a_nExpandedDeviceTypeValue)
		{
			if (m_expandedDeviceCodesDict.ContainsKey(a_nExpandedDeviceTypeValue))
			{
				return m_expandedDeviceCodesDict[a_nExpandedDeviceTypeValue];
			}
			else
			{
				// Unknown codes are shown as four lowercase hex digits, for example 0x00AB becomes
				// "0x00ab".
				return "0x" + a_nExpandedDeviceTypeValue.ToString("x4");
			}
		}

		private void m_ctrlStartBusScanButton_Click(object sender, RoutedEventArgs e)
		{
			startBusScan();
		}

		/// <summary>
		/// Writes "1" to start the scan, then polls timeStamp every 100 ms on the UI thread. The
		/// loop keeps waiting as long as timeStamp stays 0.
		/// </summary>
		private void startBusScan()
		{
			try
			{

				var param = new CReadWriteParameter { id = BUSSCAN_WRITE_COMMAND, data = "1" };
				m_remoteClientConnection.writeGroupAsync(GROUP_NAME, new CReadWriteParameter[] { param });
				while (param.timeStamp == 0)
				{
					Thread.Sleep(100);
				}
				// The group is cleared before the error check, so a failed write still leaves no
				// group behind.
				m_remoteClientConnection.clearGroup(GROUP_NAME);
				if (param.error.hasError)
				{
					throw new Exception(m_SdcHARTGUI.getParameterErrorText(param));
				}

				// timer
				m_timer.Start();
				isBusScanRunning = true;
			}
            catch (Exception Ex)
            {
                // On failure, isBusScanRunning keeps its value and the timer is not started.
                CMessageBox.Show(Ex.Message, CSdcHARTGUI.rm.getString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		private void stopBusScan()
		{
			// Even when no scan is running, the timer is stopped, so that no poll fires later.
			if (!isBusScanRunning)
			{
				m_timer.Stop();
				return;
			}
			try
			{

				m_timer.Stop();

				// Writes "0" with the same wait pattern, and resets the flags once the write is
				// answered, without checking param.error.
				var param = new CReadWriteParameter { id = BUSSCAN_WRITE_COMMAND, data = "0" };
				m_remoteClientConnection.writeGroupAsync(GROUP_NAME, new CReadWriteParameter[] { param });
				while (param.timeStamp == 0)
				{
					Thread.Sleep(100);
				}
				m_remoteClientConnection.clearGroup(GROUP_NAME);

				isBusScanRunning = false;
				busScanProgress = 0;
			}
            catch (Exception Ex)
            {
                CMessageBox.Show(Ex.Message, CSdcHARTGUI.rm.getString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Each tick reads the result with the same blocking wait. The XML holds an _Info table
		/// with Progress and IsRunning in row 0, and a _Devices table with one row per device.
		/// </summary>
		private void m_timer_Tick(object sender, EventArgs e)
		{
			var pHelperInvoke = (CWPFInvokeWrapper)this;
			// bus scan results
			var param = new CReadWriteParameter { id = BUSSCAN_READ_COMMAND };
			try
			{
				m_remoteClientConnection.readGroupAsync(GROUP_NAME, new CReadWriteParameter[] { param });
				while (param.timeStamp == 0)
				{
					Thread.Sleep(100);
				}
				m_remoteClientConnection.clearGroup(GROUP_NAME);
				if (param.error.hasError)
				{
					throw new Exception(m_SdcHARTGUI.getParameterErrorText(param));
				}

				var table = new CTurboDataSet();
				table.readXml(new StringReader(param.data));
				var infoTable = table.getTable("_Info");
				busScanProgress = Int32.Parse(infoTable.getItem("Progress", 0));
				isBusScanRunning = Boolean.Parse(infoTable.getItem("IsRunning", 0));

				m_bInListModify = true;

				// The list is rebuilt from scratch on every tick, while m_bInListModify suppresses
				// SelectionChanged.
				m_busScanDevices.Clear();

				var deviceTable = table.getTable("_Devices");
				for (int i = 0; i < deviceTable.rowCount; i++)
				{
					var deviceInfo = new CBusScanDeviceInfo();
					deviceInfo.id = Int32.Parse(deviceTable.getItem("ID", i));
					int nParent = Int32.Parse(deviceTable.getItem("ParentID", i));
					// The parent is looked up only among rows already added, so a child listed
					// before its parent gets no parent and no arrow.
					deviceInfo.parent = m_busScanDevices.FirstOrDefault(b => (b.id == nParent));
					deviceInfo.address = deviceTable.getItem("Address", i);
					deviceInfo.longTag = deviceTable.getItem("LongTag", i);
					deviceInfo.hartRev = Byte.Parse(deviceTable.getItem("HARTRev", i));
					// In the scan result the type is decimal text, unlike the hex digits inside an
					// address string.
					deviceInfo.expandedDeviceTypeValue = ushort.Parse(deviceTable.getItem("ExpandedDeviceType", i));
					deviceInfo.expandedDeviceType = getExpandedDeviceType(deviceInfo.expandedDeviceTypeValue);
					if (deviceInfo.parent != null)
					{
						deviceInfo.expandedDeviceType = "-->" + deviceInfo.expandedDeviceType; // mark with an arrow
					}
					deviceInfo.deviceRev = Byte.Parse(deviceTable.getItem("DeviceRev", i));
					deviceInfo.deviceID = Int32.Parse(deviceTable.getItem("DeviceID", i));
					deviceInfo.error = deviceTable.getItem("Error", i);
					deviceInfo.isSelectable = deviceInfo.expandedDeviceTypeValue == m_nTargetDeviceType;
					m_busScanDevices.Add(deviceInfo);
				}

				m_bInListModify = false;

				// select the panel dialogs device
				selectFittingDevice();

				// isBusScanRunning has already been set false from IsRunning, so only the timer
				// needs to be stopped here.
				if (!isBusScanRunning)
				{
					// scan is ready
					m_timer.Stop();
				}
			}
			catch (Exception Ex)
			{
				// The message is shown and stopBusScan is called through the invoke wrapper;
				// stopBusScan sends the stop command only if the last poll left isBusScanRunning
				// true.
				pHelperInvoke.invoke(new Action(delegate ()
				{
					CMessageBox.Show(Ex.Message, CSdcHARTGUI.rm.getString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					stopBusScan();
				}));
			}
		}

		// select the item that fits the current address
		private void selectFittingDevice()
		{
			// With no address, the first row of the target type is chosen; otherwise the row whose
			// address equals the current one is chosen, or nothing if none matches.
			if (string.IsNullOrEmpty(address))
			{
				m_ctrlBusScanListView.SelectedItem = m_busScanDevices.FirstOrDefault(b => b.expandedDeviceTypeValue == m_nTargetDeviceType);
			}
			else
			{
				m_ctrlBusScanListView.SelectedItem =
					m_busScanDevices.FirstOrDefault(b => b.address == address);
			}
		}

		private void m_ctrlStopBusScanButton_Click(object sender, RoutedEventArgs e)
		{
			stopBusScan();
		}

		private void m_ctrlBusScanListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (m_bInListModify)
			{
				return;
			}
			// A null selection clears address, so confirming the dialog then means no addressing.
			if (m_ctrlBusScanListView.SelectedItem == null)
			{
				// happens if no scan with fitting devices is performed
				address = "";
			}
			else
			{
				address = ((CBusScanDeviceInfo)m_ctrlBusScanListView.SelectedItem).address;
			}
		}

		private void m_ctrlNoAddressingRadioButton_Checked(object sender, RoutedEventArgs e)
		{
			// Clearing the list also removes any selection, and SelectionChanged then sets address
			// to "" as well.
			address = "";
			m_busScanDevices.Clear();
		}

		// close event is notified asynchronously, so a stopBusScan has to be call if the window is closed
		// to avoid trouble with the GUI that has been asked for a bus scan
		private void Window_Closed(object sender, EventArgs e)
		{
			// A running scan is stopped so that the remote side does not keep scanning after the
			// dialog is gone.
			if (isBusScanRunning)
			{
				stopBusScan();
			}
		}

		// double mouse clicking on CBusScanDeviceInfo entry
		private void m_ctrlBusScanListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// The DataContext of the clicked element gives the row; a click on an empty area or on
			// a header yields null and is ignored.
			var dataObject = ((FrameworkElement)e.OriginalSource).DataContext as CBusScanDeviceInfo;
			if (dataObject == null)
			{
				return;
			}

			if (!dataObject.isSelectable)
			{
				return;
			}

			// Setting DialogResult closes the window, which WPF allows only for a window shown
			// with ShowDialog; address already holds the double-clicked row's address from
			// SelectionChanged.
			DialogResult = true;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	public class CDeviceDetection : IDisposable
	{
		#region Properties

		public string language { get; private set; }

		#endregion //Properties


		#region Constructors

		public CDeviceDetection(string a_strLanguage)
		{
			language = a_strLanguage;
		}

		#endregion //Constructors


		#region Events

		// Occurs when DeviceDetection finds a device.
		// For each device one event will be created
		public event System.EventHandler<CDetectedDeviceInfoEventArgs> deviceDetectedEvent;

		// Occurs when DeviceDetection was finished.
		// If detection was finished with failure then event-parameter property "exception" is not null
		public event System.EventHandler<CDetectionCompletedEventArgs> detectionCompletedEvent;

		#endregion //Events


		#region Other Stuff

		// String, used with deviceVersionDesc, in CDetectedDeviceInfo that is
		// reported with deviceDetectedEvent. The deviceVersionDesc string is
		// derived from the device's firmware version. If the firmware version can not be read or 
		// if the device type is not known to IXRIRIO DeviceDetection then this string will be
		// used for deviceVersionDesc
		public string unknownVersionText { get; set; }

		public void startDetection()
		{
			m_bRunning = true;

			// The caller returns at once. All events are raised on pool threads, never on the
			// caller's thread.
			Task.Factory.StartNew(() =>
			{
				//
				// The implementation ensures that events are fired on a background thread
				//

				try
				{
					IEnumerable<IDeviceConnection> possibleDeviceConnections = new IDeviceConnection[0];

					IDeviceConnectionProvider[] providers = new IDeviceConnectionProvider[]
					{
						new CSSPConnectionProvider(this)
					};

					CSSPDeviceDetectionBase.init();

					foreach (IDeviceConnectionProvider provider in providers)
					{
						possibleDeviceConnections = possibleDeviceConnections.Concat(provider.possibleDeviceConnections.ToArray());
					}

					// Negating propability sorts the groups in descending order, so the
					// highest-value connection types are probed first. GroupBy keeps the order in
					// which each key first appears.
					IEnumerable<IGrouping<IConnectionType, IDeviceConnection>> connectionGroups = possibleDeviceConnections.OrderBy(dc => -dc.connectionTyp.propability).GroupBy(dc => dc.connectionTyp);

					List<CDetectedDeviceInfo> foundedDevices = new List<CDetectedDeviceInfo>();

					// Groups run one after another, and the connections inside a group are probed
					// in parallel. A group's probes must all finish before the next group starts.
					foreach (IGrouping<IConnectionType, IDeviceConnection> connectionGroup in connectionGroups)
					{
						List<Task> detectionTasks = new List<Task>();
						foreach (IDeviceConnection deviceConnection in connectionGroup)
						{
							// Each connection gets its own task, which captures its own foreach
							// variable, so the tasks do not share one connection.
							detectionTasks.Add(Task.Factory.StartNew(() =>
							{
								foreach (CDetectedDeviceInfo deviceInfo in deviceConnection.detectDevices())
								{
									// The duplicate check and the event share one lock. This makes
									// sure a device found over two connections, such as SSP5 and
									// SSP4 on the same COM port, is reported only once. Handlers
									// also run under this lock, so a slow handler holds up the
									// other probes.
									lock (foundedDevices)
									{
										if (!foundedDevices.Any(fd => fd.moduleKey == deviceInfo.moduleKey && fd.version == deviceInfo.version && fd.serialNr == deviceInfo.serialNr))
										{
											foundedDevices.Add(deviceInfo);

											raiseAsThisInstance(() => deviceDetectedEvent?.Invoke(this, new CDetectedDeviceInfoEventArgs(deviceInfo)));
										}
									}
								}
							}));
						}

						// Wait until all tasks are completed
						while (true)
						{
							if (detectionTasks.All(t => t.IsCompleted))
							{
								break;
							}

							Thread.Sleep(10);
						}
						
						// Dispose is only checked between groups. Probes that are already running
						// are left to finish.
						if (isDisposed)
						{
							break;
						}
					}
				}
				catch(Exception ex)
				{
					// A failure raises the completed event with the exception, and then the
					// finally block raises it again with null.
					raiseAsThisInstance(() => detectionCompletedEvent?.Invoke(this, new CDetectionCompletedEventArgs(ex)));
				}
				finally
				{
					// Cleared before the final event so that Dispose can stop waiting.
					m_bRunning = false;
					
					detectionCompletedEvent?.Invoke(this, new CDetectionCompletedEventArgs(null));
				}
			});
		}

		// Raises an event with this instance marked as the one raising on this thread, so Dispose
		// from its handler does not wait for the run that waits for the handler.
		private void raiseAsThisInstance(Action a_raise)
		{
			CDeviceDetection previousInstance = s_raisingInstance;
			s_raisingInstance = this;
			try
			{
				a_raise();
			}
			finally
			{
				s_raisingInstance = previousInstance;
			}
		}

		#endregion //Other Stuff


		#region Data

		private volatile bool m_bRunning;

		// The instance whose event is being raised on the current thread, if any.
		[ThreadStatic]
		private static CDeviceDetection s_raisingInstance;

		#endregion //Data


		#region IDisposable

		internal bool isDisposed { get; private set; }

		public void Dispose()
		{
			// The handlers are cleared first so that no events reach the caller while it waits for
			// the running detection to end.
			deviceDetectedEvent = null;
			detectionCompletedEvent = null;
			
			isDisposed = true;

			// This blocks until the background run finishes. If it is called from an event
			// handler of this instance, it returns without waiting.
			while(m_bRunning && s_raisingInstance != this)
			{
				Thread.Sleep(10);
			}
		}

		#endregion //IDisposable
	}
}

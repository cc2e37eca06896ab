using System;
using System.Collections.Generic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.PureBaseTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System.Threading;

namespace IXRIRIO.Udo.Kernel.Communication
{
	/// <summary>
	/// Easy communication adapter for UDO remote client.
	/// </summary>
	public partial class CUdoEasyCommunicationAdapter : IEasyCommunicationAdapter
	{
		IClientConnection m_clientConnection = null;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="a_clientConnection"></param>
		public CUdoEasyCommunicationAdapter ( IClientConnection a_clientConnection )
		{
			// The connection is required because every operation goes through it; it is never
			// replaced afterwards.
			if ( null == a_clientConnection )
			{
				throw new ArgumentNullException ( "The IClientConnection object may not be null!" );
			}

			m_clientConnection = a_clientConnection;
		}

        #region IDisposable Members

        /// <summary>
        /// Frees all resources.
        /// </summary>
        public void Dispose ()
		{
		}

        #endregion
        #region IEasyCommunicationAdapter Members

        /// <summary>
        /// Get the IClientDeviceCommunication.
        /// </summary>
        /// <returns></returns>
        public IClientDeviceCommunication getClientDeviceCommunication ()
		{
			return m_clientConnection;
		}

        /// <summary>
        /// Returns the IClientConnection object
        /// </summary>
        /// <returns></returns>
        public IClientConnection getClientConnection ()
		{
			return m_clientConnection;
		}

        /// <summary>
        /// not supported.
        /// </summary>
        public IRemoteClientConnection getRemoteClientConnection ()
		{
			// This adapter only wraps a local client connection.
			throw new NotSupportedException ();
		}

        /// <summary>
        /// Is occured, if an error occured (e.g. on reading).
        /// </summary>
        public event ErrorEventHandler errorResultEvent;
		/// <summary>
		/// Is occured, if an asynchronous read call is returned.
		/// </summary>
		public event ReadResultEventHandler readAsyncResultEvent;

		/// <summary>
		/// Is occured, if an asynchronous write call is returned.
		/// </summary>
		public event WriteResultEventHandler writeAsyncResultEvent;

		/// <summary>
		/// Gets/sets the IInvokeObject.
		/// </summary>
		public IInvokeObject invokeObject
		{
			get; set;
		}

        /// <summary>
        /// Reads a value from the UDO remote server and waits until the group read is completed.
		/// The value is returned in the readAsyncResultEvent, an error in the errorResultEvent.
        /// </summary>
        /// <param name="a_strItem"></param>
        public void readAsync(string a_strItem)
		{
			// A fresh GUID per call gives each read its own group name, so overlapping calls on
			// the same connection do not poll or clear each other's group.
			string udoAsyncRWGroup = Guid.NewGuid().ToString();
			CUdoReadWriteParameter udoReadWriteParam = new CUdoReadWriteParameter(EUdoCommunicationTypes.Reading);
			udoReadWriteParam.id = a_strItem;

			IClientDeviceCommunication deviceCommunication = m_clientConnection;
			deviceCommunication.readGroupAsync(udoAsyncRWGroup, new List<CReadWriteParameter>() { udoReadWriteParam });

			RWParameterErrorEnum groupError;
			byte progress;
			// Polls every 100 ms until progress reaches 100; there is no timeout, so a group that
			// never completes blocks the calling thread forever, and the call is synchronous
			// despite its name.
			do
			{
				deviceCommunication.getAsyncGroupState(udoAsyncRWGroup, out groupError, out progress);
				if (progress < 100)
				{
					Thread.Sleep(100);
				}
			}
			while (progress < 100);

			// The group is cleared before the result is reported, so the outcome must already be
			// held in groupError and udoReadWriteParam, not read back from the group.
			deviceCommunication.clearGroup(udoAsyncRWGroup);

			// Only the group error decides the outcome; the error text and data are taken from the
			// parameter object that was passed to readGroupAsync.
			if (RWParameterErrorEnum.NO_ERROR != groupError)
			{
				// With no subscriber, an error or a value is silently dropped.
				if (null != errorResultEvent)
				{
					errorResultEvent(this, new CUdoErrorEventArgs(a_strItem, udoReadWriteParam.errorText));
				}
			}
			else if (null != readAsyncResultEvent)
			{
				readAsyncResultEvent(this, new CUdoReadItemEventArgs(a_strItem, udoReadWriteParam.data));
			}
		}

        /// <summary>
        /// Gets/sets the read command distance.
        /// </summary>
        public int readCommandDistance
        {
            get; set;
        }

        /// <summary>
        /// Returns the error enum text of an asynchronous call.
        /// </summary>
        /// <param name="a_parameterErrorEnum"></param>
        /// <returns></returns>
        public string getParameterErrorEnumText(RWParameterErrorEnum a_parameterErrorEnum)
        {
            // The text is just the enum member name, not a localized message.
            return a_parameterErrorEnum.ToString();
        }

        /// <summary>
        /// Returns the error text to CReadWriteParameter.
        /// </summary>
        /// <param name="a_readWriteParameter"></param>
        /// <returns></returns>
        public string getParameterErrorText(CReadWriteParameter a_readWriteParameter)
        {
            return a_readWriteParameter.errorText;
        }

		#endregion
	}
}

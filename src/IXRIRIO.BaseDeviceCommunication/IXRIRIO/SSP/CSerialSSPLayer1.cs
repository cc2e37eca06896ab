using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.CommunicationDatabase.SSP;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.SSP
{
	/// <summary>
	/// Serial communication implementation of the layer 1 of the SSP stack.
	/// </summary>
	internal class CSerialSSPLayer1 : ISSPLayer1
	{
		#region Constructors

		/// <summary>
		/// Generic constructor.
		/// Initializes a new instance of the <see cref="CSerialSSPLayer1"/> class.
		/// </summary>
		/// <param name="a_ssp">The SSP instance this layer is related to.</param>
		public CSerialSSPLayer1(CSSP a_ssp)
		{
			m_ssp = a_ssp;
		}
		
		#endregion

		#region ISSPLayer1 Members

		/// <summary>
		/// Opens the communication channel.
		/// </summary>
		public void open()
		{
			// This is reset on every open, so the first-answer check runs once per connection.
			m_bFirstReadCommand = true;
			// need to be connected
			if (m_serialHardware != null && m_serialHardware.isOpen)
				m_serialHardware.closeConnection();

			m_serialHardware = CSSP.provider.createNewConnectionInstance(m_ssp);
			if (m_serialHardware == null)
				throw new Exception(m_ssp.rm.getString("strNotConnectedToDeviceException"));

			m_serialHardware.openConnection();
		}

		/// <summary>
		/// Closes the communication channel.
		/// </summary>
		public void close()
		{
			if (m_serialHardware == null)
				return;

			if (m_serialHardware.isOpen)
				m_serialHardware.closeConnection();
		}

		/// <summary>
		/// Executes a SSP command.
		/// </summary>
		/// <param name="a_Command">The SSP command to execute.</param>
		/// <param name="a_bNoResponse">if set to <see langword="true" /> if no response is expected.</param>
		/// <param name="a_nTimeout">The timeout in milliseconds.</param>
		/// <returns>
		/// A base value of IExecutionMethodResult type, containing the response of the device (or an empty string)
		/// </returns>
		public ExecuteCommandResult executeCommand(ref Byte[] a_Command, Boolean a_bNoResponse, Int32 a_nTimeout,
		                                           CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand>
		                                           	a_commandForMonitoring)
		{

			// A zero in byte 6 marks the extended header with two length bytes, so the command
			// byte sits at index 9 instead of 7.
			Boolean bSubCommand = a_Command[6] == 0;
			Int32 indexSubcommand = 7;
			if (bSubCommand)
				indexSubcommand += 2;

			m_serialHardware.setTimeout(a_nTimeout);

			// a_Command is replaced by the response array through ref, so this copy is the only
			// record of the request for the checks below.
			Byte[] oldCommand = new Byte[a_Command.Length];
			a_Command.CopyTo(oldCommand, 0);

			Boolean bResync = false;
			// A request starting with 0xFF 0xFF makes the loop below accept any two bytes as the
			// header.
			if (a_Command[0] == 0xFF && a_Command[1] == 0xFF)
				bResync = true;

			Int64 requestSend = CPerformanceCounter.getAbsoluteUS();

			if (!m_serialHardware.sendData(a_Command))
			{
				return ExecuteCommandResult.Error;
			}

			var requestSent = CPerformanceCounter.getAbsoluteUS();
			// A byte costs 10 bits on the wire, e.g. 20 bytes at 9600 baud = 20 * 10 * 1000000 /
			// 9600 ≈ 20833 us.
			double dNeededTime = a_Command.Length * 10.0 * 1000.0 * 1000.0 / m_ssp.baud; // 10 Bits on one transfered Byte!
			if (requestSent - requestSend < dNeededTime) // Needed if no real comport is used (com0com?,VirtualSerial.dll ??) we need to wait until the transmit time has passed. In case of VirtualSerial there is no delay at all
			{
				var neededDelay = (long)dNeededTime - (requestSent - requestSend);
				m_ssp.sleep.sleepUs(neededDelay);
				// The send end is reported as the computed wire time, not the time the delay
				// returned.
				requestSent = requestSend + (long)dNeededTime;
			}


			// The requestSend timestamp does not include write commands time overhead.
			m_ssp.onSendData(a_Command, requestSend, requestSent, a_commandForMonitoring);

			if (a_bNoResponse)
				return ExecuteCommandResult.NoAnswerExpected;

			Byte[] syncedCommand = new Byte[2];
			syncedCommand[0] = a_Command[0];
			syncedCommand[1] = a_Command[1];
			Int32 nSynced = 0;
			System.DateTime dtStart = System.DateTime.Now;
			Int64 startAnswerListening = 0;
			while (nSynced < 2)
			{
				// The overall timeout is only checked here. Later reads rely on the per-read
				// timeout set by setTimeout.
				if ((DateTime.Now - dtStart).TotalMilliseconds > a_nTimeout)
				{
					m_ssp.onMonitorTimeout();
					m_ssp.addLogLine("CSSP::executeCommand() timeout !", 1);
					return ExecuteCommandResult.Error;
				}

				Byte[] byteSync = new Byte[1];
				if (!m_serialHardware.receiveData(byteSync, 1))
				{
					return ExecuteCommandResult.Error;
				}

				if (nSynced == 0)
				{
					startAnswerListening = CPerformanceCounter.getAbsoluteUS();
					// This timestamp is taken after one byte has arrived, so one byte time is
					// subtracted, e.g. 10000000 / 9600 = 1041 us.
					startAnswerListening -= 10000000 / m_ssp.baud; // Approximate using "low/high"-byte transission time
				}

				if (byteSync[0] == syncedCommand[nSynced] | bResync)
				{
					syncedCommand[nSynced] = byteSync[0];
					nSynced++;
				}
				else
				{
					// Noise stuff!
					// reset position counter
					nSynced = 0;
					// On a mismatch, matching restarts at the first header byte. The mismatching
					// byte is not retested as a first byte.
					startAnswerListening = 0;
					m_ssp.onNoiseData(byteSync);
					m_ssp.addLogLine("CSSP::executeCommand() Noise received while looking for the SSP-Type. Trying resync...", 1);
				}
			}

			// Read the serial number (4 bytes) send in each pack
			Byte[] serialExtract = new Byte[4];
			if (!m_serialHardware.receiveData(serialExtract, 4))
			{
				m_ssp.onNoiseData(syncedCommand);
				m_ssp.addLogLine("CSSP::executeCommand() Noise received while waiting for the serial number. Trying resync...", 1);
				return ExecuteCommandResult.Error;
			}

			// Read the length byte
			Byte[] byteLength = new Byte[2];
			if (!m_serialHardware.receiveData(byteLength, 1))
			{
				m_ssp.onNoiseData(syncedCommand);
				m_ssp.onNoiseData(serialExtract);
				m_ssp.addLogLine("CSSP::executeCommand() Noise received while waiting for the length-byte. Trying resync...", 1);
				return ExecuteCommandResult.Error;
			}

			Boolean bExtendedLength = false;
			Int32 nLengthByte;
			if (byteLength[0] == 0)
			{
				bExtendedLength = true;
				if (!m_serialHardware.receiveData(byteLength, 2))
				{
					m_ssp.onNoiseData(syncedCommand);
					m_ssp.onNoiseData(serialExtract);
					m_ssp.addLogLine("CSSP::executeCommand() Noise received while waiting for the length-byte. Trying resync...", 1);
					return ExecuteCommandResult.Error;
				}
				// Big-endian, e.g. 0x01 0x2C = 300, giving 300 + 9 header bytes.
				nLengthByte = (byteLength[0] << 8) | byteLength[1];
				a_Command = new Byte[nLengthByte + 9];
			}
			else
			{
				nLengthByte = byteLength[0];
				a_Command = new Byte[nLengthByte + 7];
			}

			// The length counts only the bytes after the header.
			if (nLengthByte < 4) // Atleast a serialnumber + 2 + CRC should be sendback!
			{
				m_ssp.onNoiseData(syncedCommand);
				m_ssp.onNoiseData(serialExtract);
				m_ssp.onNoiseData(byteLength);
				m_ssp.onMonitorTimeout();
				m_ssp.addLogLine("CSSP::executeCommand() read from device FAILED because of wrong length byte. !", 1);
				return ExecuteCommandResult.Error; // This is not possible
			}

			a_Command[0] = syncedCommand[0];
			a_Command[1] = syncedCommand[1];

			a_Command[2] = serialExtract[0];
			a_Command[3] = serialExtract[1];
			a_Command[4] = serialExtract[2];
			a_Command[5] = serialExtract[3];

			if (bExtendedLength)
			{
				a_Command[6] = 0;
				a_Command[7] = byteLength[0];
				a_Command[8] = byteLength[1];
			}
			else
			{
				a_Command[6] = byteLength[0];
			}

			Byte[] commandByte = new Byte[nLengthByte];

			Int32 i = bExtendedLength ? 9 : 7;
			Int32 indexAnswer = i;

			if (!m_serialHardware.receiveData(commandByte, (UInt32)nLengthByte))
			{
				
				Byte[] attachIncompleteData = new Byte[i];
				System.Array.Copy(a_Command, attachIncompleteData, i);
				m_ssp.onNoiseData(attachIncompleteData);
				m_ssp.addLogLine("CSSP::executeCommand() read from device FAILED because of missing data after the received length byte. !", 1);
				return ExecuteCommandResult.Error;
			}

			for (UInt32 j = 0; j < nLengthByte; j++)
			{
				a_Command[i] = commandByte[j];
				i++;
			}

			var processedAnswer = CPerformanceCounter.getAbsoluteUS();

			// This keeps the reported receive span from being shorter than the wire time of the
			// whole response.
			long neededTimeBits = a_Command.Length * 10000000L / m_ssp.baud; // 10 Bits on one transfered Byte!

			if (processedAnswer - startAnswerListening < neededTimeBits)
			{
				startAnswerListening = processedAnswer - neededTimeBits;
			}

			m_ssp.onReceivedData(a_Command, startAnswerListening, processedAnswer);

			// An answer byte of 0 is accepted for any request. Otherwise the command and
			// subcommand bytes must match the request.
			if (a_Command[indexAnswer] != 0 && a_Command[indexAnswer] != oldCommand[indexSubcommand])
			{
				m_ssp.addLogLine("CSSP::executeCommand() Answer to wrong Command !!!!!!!!!", 0);
				return ExecuteCommandResult.Error;
			}

			if (a_Command[indexAnswer] != 0 && a_Command[indexAnswer + 1] != oldCommand[indexSubcommand + 1])
			{
				m_ssp.addLogLine("CSSP::executeCommand() Answer to wrong subcommand !!!!!!!!! Resync with 5 Sec. sleep!", 0);
				// This blocks the calling thread for 5 s in total around the reconnect.
				System.Threading.Thread.Sleep(2500);
				m_ssp.closeConnection();
				System.Threading.Thread.Sleep(2500);
				m_ssp.openConnection();
				return ExecuteCommandResult.Error;
			}

			if (a_Command[indexAnswer] == 1)
			{
				// Only the first answer whose answer byte is 1 after open() is checked this way.
				// If it is byte-identical to the request, the three-byte probe is sent.
				// m_bFirstReadCommand stays set on that Error return, so the check repeats on the
				// next call.
				if (m_bFirstReadCommand && oldCommand.Length == a_Command.Length)
				{

					Boolean diff = false;
					for (Int32 j = 0; j < oldCommand.Length; j++)
					{
						if (oldCommand[j] != a_Command[j])
						{
							diff = true;
							break;
						}
					}

					if (!diff)
					{
						Byte[] bootCommand = {0x41, 0x42, 0x43};

						requestSend = CPerformanceCounter.getAbsoluteUS();

						if (!m_serialHardware.sendData(bootCommand))
						{
							// A failed probe send or receive keeps the original answer and reports
							// Ok. Only an answered probe turns the result into Error.
							return ExecuteCommandResult.Ok;
						}

						requestSent = CPerformanceCounter.getAbsoluteUS();
						m_ssp.onSendData(bootCommand, requestSend, requestSent, null);

						Byte[] answer = new Byte[3];

						startAnswerListening = CPerformanceCounter.getAbsoluteUS();

						if (!m_serialHardware.receiveData(answer, 3))
						{
							return ExecuteCommandResult.Ok;
						}
						processedAnswer = CPerformanceCounter.getAbsoluteUS();

						m_ssp.onReceivedData(answer, startAnswerListening, processedAnswer);

						
						m_ssp.addLogLine("CSSP::executeCommand() Modem connected ???? It seems so !", 0);

						return ExecuteCommandResult.Error;
					}
				}
				m_bFirstReadCommand = false;
			}

			return ExecuteCommandResult.Ok;
		}

		public bool isReopenRequired
		{
			get { return m_serialHardware == null ? false : m_serialHardware.isReopenRequired; }
		}

		/// <summary>
		/// Clears this instance.
		/// </summary>
		/// <returns><see langword="true" /> on success</returns>
		public bool clear()
		{
			// open() must have been called first, since m_serialHardware is null until then.
			return m_serialHardware.clearCommunication();	
		}
		


		#endregion

		#region Variables
		CSSP m_ssp = null;

		CSerialConnection m_serialHardware = null;

		Boolean m_bFirstReadCommand = true;
		#endregion


	}
}

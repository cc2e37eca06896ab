/*
 * Serves device parameters from a memory pen through a client-device interface, running each group
 * read or write as one job on the thread pool. setCommunicationParameters picks the backend: the
 * file backend when a Filename key is present, otherwise CMemPenCommunication. It also appends
 * CRC-defined EEPROM blocks after the two fixed ones. readGroupAsync and writeGroupAsync turn
 * parameters into commands and choose the blocks that hold them; a worker then moves whole blocks
 * through the backend while getAsyncGroupState polls progress and an OR-ed error state. Only one
 * job runs at a time: each new job spins until m_bCurrentActionRunning clears, and
 * abortAsyncGroupAction sets a flag and waits the same way.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BaseResourceManager;
using System.Threading;
using System.Linq;

namespace IXRIRIO.SdcMemoryPen
{
    public partial class CSdcMemoryPen : IClientDeviceCommunication
    {
        /// <summary>
        /// Starts as the file backend; setCommunicationParameters replaces it, so every device call
        /// goes through whichever object is stored here at call time.
        /// </summary>
        IMemPenCommunication m_memPenCommunication = new CMemPenFileCommunication();

        public int bytesPerSecondFromServer => int.MaxValue;

        public int bytesPerSecondToServer => int.MaxValue;

        /// <summary>
        /// Handed to the EEPROM blocks and to CMemPenCommunication when they are created here, and
        /// changed through the language property.
        /// </summary>
        CBaseLanguageResourceManager m_rm = new CBaseLanguageResourceManager("SdcMemPenGUILanguages.xml");

        bool m_bIsServerConnected;
        /// <summary>
        /// Set from the ParametersInLargeMempen key and passed into every CCommunicationCommand
        /// built for reads and writes.
        /// </summary>
        bool m_bParametersInLargeMempen;

        /// <summary>
        /// The first two entries are fixed at construction; CRC keys append more, and
        /// setCommunicationParameters trims the list back to two before adding.
        /// </summary>
        List<CEEpromBlock> m_eepromBlocks;

        /// <summary>
        /// Records that connectToDevice was called, so a parameter change can close the link and
        /// reopen it on the new backend.
        /// </summary>
        bool m_bConnectedToDevice;

        public CSdcMemoryPen()
        {
            // These two blocks survive every setCommunicationParameters call, which removes only
            // entries past index 1.
            m_eepromBlocks = new List<CEEpromBlock>
            {
                new CEEpromBlock( 0, 6, 6, false, m_rm ),
                new CEEpromBlock( 8, 6, 14, false, m_rm )
            };
        }

        /// <summary>
        /// Only raises the flag; a_args is ignored and nothing is opened until connectToDevice.
        /// </summary>
        public void connectToServer(object[] a_args)
        {
            m_bIsServerConnected = true;
        }

        public void disconnectFromServer()
        {
            m_bIsServerConnected = false;
            // The backend is told to disconnect only when connectToDevice was called, but the
            // device flag is cleared either way.
            if (m_bConnectedToDevice)
            {
                m_memPenCommunication.disconnectFromDevice();
            }
            m_bConnectedToDevice = false;
        }

        public bool isServerConnected => m_bIsServerConnected;
        public bool isLocalConnection => true;

        public TimeSpan pingTime => TimeSpan.FromMilliseconds(1);

        public event RequestPasswordDelegate requestPasswordEvent;

        /// <summary>
        /// No per-group state is stored, so there is nothing to clear.
        /// </summary>
        public void clearAllGroups()
        {
        }

        public void setScmTypeName(string a_strTypeName)
        {
        }

        public void connectToDevice()
        {
            // The flag is set only after the backend call returns, so a throwing connect leaves it
            // false.
            m_memPenCommunication.connectToDevice();
            m_bConnectedToDevice = true;
        }

        public void disconnectFromDevice()
        {
            // Cleared before the backend call, so a throwing disconnect still leaves this object
            // treated as disconnected.
            m_bConnectedToDevice = false;
            m_memPenCommunication.disconnectFromDevice();
        }

        public string connection
        {
            get
            {
                // Falls back to COM1 only when no backend object exists; the setter has no such
                // guard.
                if (m_memPenCommunication is null)
                {
                    return "COM1";
                }
                return m_memPenCommunication.connection;
            }
            set
            {
                m_memPenCommunication.connection = value;
            }
        }

        /// <summary>
        /// Returns serial port names, preferring the ones listed under
        /// HARDWARE\DEVICEMAP\SERIALCOMM, sorted by port number.
        /// </summary>
        public IList<CConnectionInfo> getPossibleConnections()
        {
            var a_list = new List<string>();

            //ports 0 to 255 because USB Connectors allocated high port-numbers
            for (int i = 0; i < 256; i++)
            {
                // Fixed list COM0 to COM255; it is returned only if the registry lookup below
                // throws before the list is cleared.
                a_list.Add("COM" + i);
            }

            try
            {
                //try to retrieve ports from registry
                var intPortList = new List<int>();
                using (var registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
                {
                    if (registryKey != null)
                    {
                        string[] names = registryKey.GetValueNames();
                        foreach (string name in names)
                        {
                            // A value that is null makes ToString throw; the outer catch then
                            // leaves the fixed list in place.
                            string value = registryKey.GetValue(name).ToString();

                            if (value.StartsWith("COM"))
                            {
                                try
                                {
                                    // A value such as COM12 gives 12; text after COM that is not a
                                    // number is skipped silently.
                                    intPortList.Add(int.Parse(value.Substring(3)));
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        registryKey.Close();
                    }
                }

                //sort list
                intPortList.Sort();

                // Once the registry was read without an exception, the registry list replaces the
                // fixed one entirely, so a missing key or no COM values yields an empty result.
                a_list.Clear();
                foreach (int element in intPortList)
                {
                    a_list.Add("COM" + element);
                }
            }
            catch (Exception)
            {
                //on any error fall back to fixed port list
            }

            //convert into other type
            return a_list.Select(s => new CConnectionInfo(s)).ToList();
        }

        /// <summary>
        /// Set from the FillWithZero key; in writeGroupAsync it replaces reading the partly used
        /// blocks with calling fillWithZero on them.
        /// </summary>
        bool fillWithZeroMode { get; set; }

        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            // Drops blocks added by earlier CRC keys so repeated calls don't stack them; the two
            // constructor blocks stay.
            while (m_eepromBlocks.Count > 2)
            {
                m_eepromBlocks.RemoveAt(m_eepromBlocks.Count - 1);
            }

            // Keeps the current port name so the new backend uses the same one; COM1 if there was
            // no backend.
            string com = "COM1";
            if (m_memPenCommunication != null)
            {
                com = m_memPenCommunication.connection;
            }

            // The old backend is closed before it is replaced; m_bConnectedToDevice stays set so
            // the new backend is reopened at the end.
            if (m_bConnectedToDevice)
            {
                m_memPenCommunication.disconnectFromDevice();
            }

            // Device backend by default; a Filename key further down swaps in the file backend
            // instead.
            m_memPenCommunication = new CMemPenCommunication(m_rm);


            foreach (var item in a_communicationParameters)
            {
                // bool.Parse throws on anything other than true or false, which ends the call with
                // the old backend already disconnected.
                if(item.Key == "FillWithZero")
                {
                    fillWithZeroMode = bool.Parse(item.Value);
                    continue;
                }
                if(item.Key.StartsWith("CRC"))
                {
                    // Each key starting with CRC adds one block built from its value string, after
                    // the two fixed blocks.
                    m_eepromBlocks.Add(new CEEpromBlock(item.Value, m_rm));
                    continue;
                }

                if (item.Key == "Filename")
                {
                    // Only the key's presence matters here; its value is not read, though the full
                    // list still goes to the backend below.
                    m_memPenCommunication = new CMemPenFileCommunication();
                    continue;
                }

                if (item.Key == "ParametersInLargeMempen")
                {
                    m_bParametersInLargeMempen = bool.Parse(item.Value);
                }
            }
            // Restores the saved port on whichever backend was chosen, then passes it all
            // parameters, including the ones handled above.
            m_memPenCommunication.connection = com;
            m_memPenCommunication.setCommunicationParameters(a_communicationParameters);
            // Reopens only if a device connection was active before the call.
            if (m_bConnectedToDevice)
            {
                m_memPenCommunication.connectToDevice();
            }

        }

        /// <summary>
        /// Reports at most one group, which fits the single shared progress and error state used by
        /// the async methods.
        /// </summary>
        public TServerProperties getServerProperties()
        {
            return new TServerProperties
            {
                bAdditionalServices = false,
                bMultiSCM = false,
                bReadOnly = false,
                bWebServer = false,
                nMaxGroups = 1,
                nMaxItems = int.MaxValue,
                nServerCommandDelay = 1,
                strComputerName = Environment.MachineName,
                strServer = "local Mempen Server",
                strUserName = Environment.UserName
            };
        }

        public string language
        {
            get => m_rm.currentLanguage;
            set => m_rm.setLanguage(value);
        }

        public string scmTypeName => "SdcMemoryPen";

        public string moduleName => "SdcMemoryPen";

        /// <summary>
        /// Asks the current backend each time instead of using m_bConnectedToDevice.
        /// </summary>
        public bool isDeviceConnected
        {
            get
            {
                return m_memPenCommunication.isMempenConnected;
            }
        }

        public string connectionDisplayName => connection;

        /// <summary>
        /// Only resets the reported progress and error; it neither waits for nor aborts a running
        /// job.
        /// </summary>
        public void clearGroup(string a_strGroupName)
        {
            m_nCurrentProgress = 0;
            m_currentErrorState = RWParameterErrorEnum.NO_ERROR;
        }

        /// <summary>
        /// State shared between the caller's thread and the thread-pool worker; the running and
        /// abort flags are the only coordination between them.
        /// </summary>
        int m_nCurrentActionBytesCount;
        int m_nCurrentActionBytesDone;
        bool m_bAbortCurrentAction;
        bool m_bCurrentActionRunning;
        RWParameterErrorEnum m_currentErrorState;
        byte m_nCurrentProgress;

        /// <summary>
        /// Passed to block reads and writes: it hands back the abort flag and turns bytes done into
        /// a percentage capped at 99, so 100 appears only when the worker finishes. Example: 200
        /// bytes in total, 100 done in earlier blocks and 50 in this one give 99 * 150 / 200 = 74.
        /// </summary>
        void progressCallback(int a_nByteProgress, out bool a_bAbort)
        {
            a_bAbort = m_bAbortCurrentAction;
            int doneBytes = m_nCurrentActionBytesDone + a_nByteProgress;
            m_nCurrentProgress = (byte)((99 * doneBytes) / m_nCurrentActionBytesCount);
        }

        public void readGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            // Spins until any earlier read or write job has finished, so jobs never overlap on the
            // shared fields.
            while (m_bCurrentActionRunning)
            {
                Thread.Sleep(20);
            }
            m_nCurrentProgress = 0;
            m_currentErrorState = RWParameterErrorEnum.NO_ERROR;
            m_bAbortCurrentAction = false;

            // A lone isLargeMempen parameter is answered synchronously from the backend without
            // touching any EEPROM block, and progress jumps straight to 100.
            if (a_Parameters.Count == 1 && a_Parameters[0].id == "isLargeMempen")
            {
                try
                {
                    a_Parameters[0].data = m_memPenCommunication.isLargeMempen.ToString();
                    a_Parameters[0].error = TParameterErrorInfo.NO_ERROR;
                }
                catch (Exception ex)
                {
                    a_Parameters[0].error = new TParameterErrorInfo
                    {
                        errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                        errorText = ex.Message
                    };
                }
                a_Parameters[0].timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                m_nCurrentProgress = 100;
                return;
            }


            var commands = new List<CCommunicationCommand>(a_Parameters.Count);
            foreach (var rwParameter in a_Parameters)
            {
                // Each command wraps its parameter, so results and errors are written back into
                // the caller's objects.
                var command = new CCommunicationCommand(rwParameter, m_bParametersInLargeMempen);
                commands.Add(command);
            }


            // Lazy query: it is evaluated again for the duplicate check, the byte count and the
            // worker loop, each time against the current m_eepromBlocks.
            IEnumerable<CEEpromBlock> blocksToRead = from currentBlockToTest in m_eepromBlocks
                                                     where commands.Any(command =>
                                                     {
                                                         return currentBlockToTest.containsCommand(command);
                                                     })
                                                     select currentBlockToTest;

            // Blocks selected more than once with the same address, CRC address and EEPROM flag
            // make this throw on the caller's thread before any job is queued.
            var afterGrouping = from block in blocksToRead
                                group block by new { address = block.address, crcAddress = block.crcAddress, isinLargeEEprom = block.isInLargeEEProm } into g
                                where g.Count() > 1
                                select g.Key;

            if (afterGrouping.Any())
            {
                throw new Exception("Duplicate block information. Please check CRC-Blocks-Information in _SDC_ Table. (do not include the default header of the 32 first bytes)");
            }


            // Total bytes of all blocks to read, used as the denominator in progressCallback.
            m_nCurrentActionBytesCount = 0;
            m_nCurrentActionBytesDone = 0;
            foreach (CEEpromBlock block in blocksToRead)
            {
                m_nCurrentActionBytesCount += block.length;
            }

            WaitCallback wc =
                (object o) =>
                {
                    try
                    {

                        // Blocks are read one at a time; a failure affects only the commands
                        // inside that block, and the loop moves on.
                        foreach (var currentBlockToRead in blocksToRead)
                        {
                            var commandsInCurrentBlock = from command in commands
                                                         where currentBlockToRead.containsCommand(command)
                                                         select command;
                            try
                            {
                                // Abort is checked before and after each block read; break still
                                // runs the finally below, so the block's length is counted.
                                if (m_bAbortCurrentAction)
                                {
                                    break;
                                }

                                currentBlockToRead.readBlock(m_memPenCommunication, progressCallback);
                                if (m_bAbortCurrentAction)
                                {
                                    break;
                                }


                                foreach (var command in commandsInCurrentBlock)
                                {
                                    // Copies this command's bytes out of the block just read into
                                    // its parameter; the timestamp marks the parameter as handled.
                                    currentBlockToRead.getData(command);
                                    command.rwParameter.timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                                }
                            }
                            catch (Exception ex)
                            {
                                // The lazy query runs again here, so every command inside the
                                // failed block gets the exception text.
                                foreach (var command in commandsInCurrentBlock)
                                {
                                    m_currentErrorState |= RWParameterErrorEnum.GENERIC_ERROR;
                                    command.rwParameter.error = new TParameterErrorInfo
                                    {
                                        errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                                        errorText = ex.Message
                                    };
                                    command.rwParameter.timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                                }
                            }
                            finally
                            {
                                // Counted on success, failure and abort alike, so progress for the
                                // next block starts from the right total.
                                m_nCurrentActionBytesDone += currentBlockToRead.length;
                            }
                        }
                        //sets not handled yet params to erroritem
                        if (!m_bAbortCurrentAction)
                        {
                            foreach (var item in commands)
                            {
                                // A zero timestamp means no block held the parameter; this relies
                                // on parameters arriving with timeStamp 0.
                                if (item.rwParameter.timeStamp == 0)
                                {
                                    m_currentErrorState |= RWParameterErrorEnum.GENERIC_ERROR;
                                    item.rwParameter.error = new TParameterErrorInfo
                                    {
                                        errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                                        errorText = "Parameter is not part of any EEprom area!"
                                    };
                                    item.rwParameter.timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                                }
                            }
                        }
                        // Also reached after an abort, so a stopped read reports 100 as well.
                        m_nCurrentProgress = 100;
                    }
                    finally
                    {
                        // Cleared in finally so waiting callers and abortAsyncGroupAction are
                        // released even if the worker throws.
                        m_bCurrentActionRunning = false;
                    }
                }
                ;
            // Set before queuing, so a caller that checks the flag right after this call sees true.
            m_bCurrentActionRunning = true;
            ThreadPool.QueueUserWorkItem(wc);
        }

        /// <summary>
        /// Sets the flag read by the worker and by progressCallback, then blocks until the running
        /// job ends, or returns at once if none runs. The flag stays set until the next job resets
        /// it.
        /// </summary>
        public void abortAsyncGroupAction(string a_strGroupName)
        {
            m_bAbortCurrentAction = true;
            while (m_bCurrentActionRunning)
            {
                Thread.Sleep(20);
            }

        }

        public void writeGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            while (m_bCurrentActionRunning)
            {
                Thread.Sleep(20);
            }


            m_nCurrentProgress = 0;
            m_currentErrorState = RWParameterErrorEnum.NO_ERROR;
            m_bAbortCurrentAction = false;


            var commands = new List<CCommunicationCommand>(a_Parameters.Count);
            foreach (var rwParameter in a_Parameters)
            {
                var command = new CCommunicationCommand(rwParameter, m_bParametersInLargeMempen);
                commands.Add(command);
            }

            // Blocks for which isPartelyUsedByCommands holds; their contents are loaded, or
            // zero-filled, before command values are set into them.
            IEnumerable<CEEpromBlock> blocksToRead = from currentBlockToTest in m_eepromBlocks
                                                     where currentBlockToTest.isPartelyUsedByCommands(commands)
                                                     select currentBlockToTest;

            // Blocks containing at least one command; only these are written.
            IEnumerable<CEEpromBlock> blocksToWrite = from currentBlockToTest in m_eepromBlocks
                                                      where commands.Any(command =>
                                                      {
                                                          return currentBlockToTest.containsCommand(command);
                                                      })
                                                      select currentBlockToTest;


            m_nCurrentActionBytesDone = 0;
            m_nCurrentActionBytesCount = 0;
            // In zero-fill mode the loading pass moves no device bytes, so only written blocks
            // count. Example: one 64-byte block that is both read and written gives 128 normally
            // and 64 in zero-fill mode.
            if (!fillWithZeroMode)
            {
                foreach (CEEpromBlock block in blocksToRead)
                {
                    m_nCurrentActionBytesCount += block.length;
                }
            }
            foreach (CEEpromBlock block in blocksToWrite)
            {
                m_nCurrentActionBytesCount += block.length;
            }

            WaitCallback wc =
                (object o) =>
                {
                    try
                    {
                        var faultedBlock = new List<CEEpromBlock>();

                        if (!fillWithZeroMode)
                        {
                            foreach (var blockToRead in blocksToRead)
                            {
                                try
                                {
                                    blockToRead.readBlock(m_memPenCommunication, progressCallback);
                                }
                                catch (Exception ex)
                                {
                                    // A block that failed to load is remembered so the write pass
                                    // skips it instead of writing it.
                                    faultedBlock.Add(blockToRead);
                                    m_currentErrorState |= RWParameterErrorEnum.GENERIC_ERROR;
                                    var commandsInCurrentBlock = from command in commands
                                                                 where blockToRead.containsCommand(command)
                                                                 select command;
                                    foreach (var command in commandsInCurrentBlock)
                                    {
                                        command.rwParameter.error = new TParameterErrorInfo
                                        {
                                            errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                                            errorText = ex.Message
                                        };
                                        command.rwParameter.timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                                    }
                                }
                                finally
                                {
                                    m_nCurrentActionBytesDone += blockToRead.length;
                                }
                                // An abort returns from the worker at once; progress then stays
                                // below 100, but the finally still clears the running flag.
                                if (m_bAbortCurrentAction)
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            foreach (var blockToRead in blocksToRead)
                            {
                                // Stands in for the device read, so the block is prepared by
                                // fillWithZero before command values are set.
                                blockToRead.fillWithZero();
                            }
                        }

                        foreach (var blockToWrite in blocksToWrite)
                        {
                            if (m_bAbortCurrentAction)
                            {
                                return;
                            }

                            var commandsInCurrentBlock = from command in commands
                                                         where blockToWrite.containsCommand(command)
                                                         select command;

                            try
                            {
                                // continue inside try still runs finally, so skipped blocks count
                                // toward progress; their commands already carry the load error.
                                if (faultedBlock.Contains(blockToWrite))
                                {
                                    continue;
                                }

                                foreach (var command in commandsInCurrentBlock)
                                {
                                    // Overlays each command's value onto the block's buffer before
                                    // the whole block is written.
                                    blockToWrite.setData(command);
                                }
                                if (m_bAbortCurrentAction)
                                {
                                    return;
                                }

                                blockToWrite.writeBlock(m_memPenCommunication, progressCallback);
                                if (m_bAbortCurrentAction)
                                {
                                    return;
                                }

                                foreach (var command in commandsInCurrentBlock)
                                {
                                    // Timestamps are set only after writeBlock returns; unlike
                                    // reads, parameters that no block contains keep timestamp 0
                                    // and get no error.
                                    command.rwParameter.timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failed block leaves GENERIC_ERROR in the shared state even
                                // if later blocks succeed.
                                m_currentErrorState |= RWParameterErrorEnum.GENERIC_ERROR;
                                foreach (var command in commandsInCurrentBlock)
                                {
                                    command.rwParameter.error = new TParameterErrorInfo
                                    {
                                        errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                                        errorText = ex.Message
                                    };
                                    command.rwParameter.timeStamp = PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                                }
                            }
                            finally
                            {
                                m_nCurrentActionBytesDone += blockToWrite.length;
                            }
                        }

                        m_nCurrentProgress = 100;
                    }
                    finally
                    {
                        m_bCurrentActionRunning = false;
                    }
                };

            m_bCurrentActionRunning = true;
            ThreadPool.QueueUserWorkItem(wc);
        }

        /// <summary>
        /// Polled by the caller while a job runs; it returns the current shared values and never
        /// waits for the worker.
        /// </summary>
        public void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
        {
            a_Error = m_currentErrorState;
            a_nProgress = m_nCurrentProgress;
        }
    }
}

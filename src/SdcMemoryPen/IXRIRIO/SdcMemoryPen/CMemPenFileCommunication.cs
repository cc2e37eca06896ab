using System;
using IXRIRIO;
using System.IO;
using System.Collections.Generic;

namespace IXRIRIO.SdcMemoryPen
{
    /// <summary>
    /// Implementation of IMemPenCommunication where the IIC-interface is written to a file instead of hardware.
    /// </summary>
    internal class CMemPenFileCommunication : IMemPenCommunication
    {
        /// <summary>
        /// Name of the file used instead of the hardware.
        /// </summary>
        private string m_strFilename;

        /// <summary>
        /// Stream of the opened file.
        /// </summary>
        private FileStream m_fileStream;

        /// <summary>
        /// Connection name is only stored; the file comes from the parameters given to
        /// setCommunicationParameters.
        /// </summary>
        private string m_strConnection = "COM1";

        /// <summary>
        /// Accept COMx ports and hexfiles.
        /// </summary>
        public string connection
        {
            get
            {
                return m_strConnection;
            }
            set
            {
                m_strConnection = value;
            }
        }

        /// <summary>
        /// Open the file used instead of the device.
        /// </summary>
        /// <exception cref="Exception">If connect fails</exception>
        public void connectToDevice()
        {
            // The file name must be set through setCommunicationParameters before connecting.
            if (m_strFilename == null)
            {       // null was forced
                throw new System.ArgumentException("Unable to open file.");
            }
            if (m_fileStream != null)
            {
                throw new System.ArgumentException("File already open!");
            }
            if (System.IO.File.Exists(m_strFilename))
            {
                m_fileStream = System.IO.File.Open(m_strFilename, FileMode.Open, FileAccess.ReadWrite);
            }
            else
            {
                m_fileStream = System.IO.File.Create(m_strFilename);
                // A new file is sized to 0x800 (2048) bytes; reads past the file end throw from
                // ReadExactly.
                m_fileStream.SetLength(2*0x400);
            }
        }

        /// <summary>
        /// Close the file used instead of the device.
        /// </summary>
        /// <exception cref="Exception">If port not opened.</exception>
        public void disconnectFromDevice()
        {
            if (m_fileStream == null)
            {
                throw new System.ArgumentException("File not open!");
            }
            m_fileStream.Close();
            m_fileStream = null;
        }

        /// <summary>
        /// Read data from current address of EEPROM.
        /// </summary>
        /// <param name="a_nAddress">Address in EePROM to read from.</param>
        /// <param name="a_nLength">Number of bytes to read.</param>
        /// <param name="a_bInLargeEEProm">Read large part of EEProm.</param>
        /// <param name="a_progressDelegate">Called to indicate progress.</param>
        /// <returns>Array of read bytes or null in case of problems.</returns>
        /// <exception cref="Exception">If no memoryPen is plugged in.</exception>
        public byte[] read(int a_nAddress, int a_nLength, bool a_bInLargeEEProm, progressDelegate a_progressDelegate)
        {
            // Only the small EEPROM is represented by the file.
            if (a_bInLargeEEProm)
            {
                throw new System.Exception("Wrong EEPROM");
            }
            m_fileStream.Seek(a_nAddress, SeekOrigin.Begin);
            byte[] retVal = new byte[a_nLength];
            m_fileStream.ReadExactly(retVal, 0, a_nLength);
            // Reports progress 0 through a_nLength inclusive, sleeping 50 ms per step to imitate
            // device speed; 100 bytes take about 5 s.
            for (int i = 0; i <= a_nLength; i++)
            {
                if (a_progressDelegate != null)
                {
                    bool bCancel;
                    a_progressDelegate(i, out bCancel);
                    if (bCancel)
                    {
                        return null;
                    }
                }
                System.Threading.Thread.Sleep(50);
            }
            return retVal;
        }

        /// <summary>
        /// Write data to current address of EEPROM.
        /// </summary>
        /// <param name="a_nAddress">Address to write at.</param>
        /// <param name="a_nData">Bytes to write.</param>
        /// <param name="a_bInLargeEEProm">Write large part of EEProm.</param>
        /// <param name="a_progressDelegate">Called to update progress.</param>
        /// <exception cref="Exception">If no memoryPen is plugged in.</exception>
        public void write(int a_nAddress, byte[] a_nData, bool a_bInLargeEEProm, progressDelegate a_progressDelegate)
        {
            if (a_bInLargeEEProm)
            {
                throw new System.Exception("Wrong EEPROM");
            }
            m_fileStream.Seek(a_nAddress, SeekOrigin.Begin);
            m_fileStream.Write(a_nData, 0, a_nData.Length);
            // Data is already written before the progress loop, so cancelling does not undo the
            // write.
            for (int i = 0; i <= a_nData.Length; i++)
            {
                if (a_progressDelegate != null)
                {
                    bool bCancel;
                    a_progressDelegate(i, out bCancel);
                    if (bCancel)
                    {
                        return;
                    }
                }
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Always true for this interface.
        /// </summary>
        public bool isMempenConnected
        {
            get { return true; }
        }

        /// <summary>
        /// Always false for this interface.
        /// </summary>
        public bool isLargeMempen
        {
            get { return false; }
        }

        /// <summary>
        /// Set communication parameters from file for communication with mem pen.
        /// </summary>
        /// <param name="a_communicationParameters"></param>
        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            foreach (KeyValuePair<string, string> pair in a_communicationParameters)
            {
                // Key comparison ignores case and surrounding spaces; a later "filename" entry
                // overrides an earlier one.
                if (pair.Key.ToLowerInvariant().Trim() == "filename")
                {
                    m_strFilename = pair.Value;
                }
            }
        }
    }
}

using System;

namespace IXRIRIO.CommunicationTools
{
	using IXRIRIO.BaseInterfaces;
	using IXRIRIO.allSbcModules;
	using IXRIRIO.CommunicationUtils.Exceptions;


	/// <summary>
	/// Wrapper around IfSbc, which will hide attaching and detaching SBC's
	/// </summary>
	public class CSbcWrapper
	{
		private int m_nStream = 0;
		private IfSbc m_pIfSbc = null;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="a_nStream"></param>
		public CSbcWrapper(int a_nStream)
		{
			this.m_nStream = a_nStream;
		}

		/// <summary>
		/// Attach an SBC
		/// </summary>
		public IfSbc sbc
		{
			set
			{
                lock (this)
                {
				    this.m_pIfSbc = value;
                }
			}
            get
            {
                return this.m_pIfSbc;
            }
		}

		/// <summary>
		/// Write a byte into the send buffer
		/// </summary>
		/// <param name="a_nByte">the value to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeBYTEToSendBuffer(byte a_nByte, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeBYTEToOutputBuffer(this.m_nStream, a_nByte, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write a bool into the send buffer
		/// </summary>
		/// <param name="a_bBool">the value to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeBOOLToSendBuffer(bool a_bBool, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    if (a_bBool)
                    {
                        this.m_pIfSbc.writeBYTEToOutputBuffer(this.m_nStream, 1, a_strDes);
                    }
                    else
                    {
                        this.m_pIfSbc.writeBYTEToOutputBuffer(this.m_nStream, 0, a_strDes);
                    }
                }
            }
		}


		/// <summary>
		/// Write a short into the send buffer
		/// </summary>
		/// <param name="a_nInt16">the value to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeInt16ToSendBuffer(short a_nInt16, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeInt16ToOutputBuffer(this.m_nStream, a_nInt16, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write an int into the send buffer
		/// </summary>
		/// <param name="a_nInt32">the value to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeInt32ToSendBuffer(int a_nInt32, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeInt32ToOutputBuffer(this.m_nStream, a_nInt32, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write a string into the send buffer
		/// </summary>
		/// <param name="a_str">the value to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeStringToSendBuffer(string a_str, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeStringToOutputBuffer(this.m_nStream, a_str, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write a byte[] into the send buffer
		/// </summary>
		/// <param name="a_pArray">the array to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeBYTEArrayToSendBuffer(byte[] a_pArray, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeBYTEArrayToOutputBuffer(this.m_nStream, a_pArray, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write a short[] into the send buffer
		/// </summary>
		/// <param name="a_pArray">the array to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeInt16ArrayToSendBuffer(short[] a_pArray, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeInt16ArrayToOutputBuffer(this.m_nStream, a_pArray, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write an int[] into the send buffer
		/// </summary>
		/// <param name="a_pArray">the array to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeInt32ArrayToSendBuffer(int[] a_pArray, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeInt32ArrayToOutputBuffer(this.m_nStream, a_pArray, a_strDes);
                }
            }
		}


		/// <summary>
		/// Write a string[] into the send buffer
		/// </summary>
		/// <param name="a_pArray">the array to write</param>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		public virtual void writeStringArrayToSendBuffer(string[] a_pArray, string a_strDes)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeStringArrayToOutputBuffer(this.m_nStream, a_pArray, a_strDes);
                }
            }
		}


		/// <summary>
		/// Writes the frame into the data AND send it....
		/// </summary>
		public virtual void writeBuffer()
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.writeBuffer(this.m_nStream);
                }
            }
		}


		/// <summary>
		/// waits while a_nWaitTime ms for new data, returns true if data available, false otherwise
		/// </summary>
		/// <param name="a_nWaitTime">waiting time in ms</param>
		/// <returns>true if data available, false otherwise </returns>
		public virtual bool isDataAvailable(int a_nWaitTime)
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.isDataAvailable(this.m_nStream, a_nWaitTime);
                }
                return false;
            }
		}


		/// <summary>
		/// Reads a byte from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual byte readBYTEFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readBYTEFromInputBuffer(this.m_nStream, a_strDes);
                }
                return 0;
            }
        }


		/// <summary>
		/// Reads a bool from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual bool readBOOLFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    byte res = this.m_pIfSbc.readBYTEFromInputBuffer(this.m_nStream, a_strDes);
                    return res != 0;
                }
                return false;
            }
        }


		/// <summary>
		/// Reads a short from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual short readInt16FromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readInt16FromInputBuffer(this.m_nStream, a_strDes);
                }
                return 0;
            }
        }


		/// <summary>
		/// Reads an int from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual int readInt32FromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readInt32FromInputBuffer(this.m_nStream, a_strDes);
                }
                return 0;
            }
        }


		/// <summary>
		/// Reads a string from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual string readStringFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readStringFromInputBuffer(this.m_nStream, a_strDes);
                }
                return "";
            }
        }


		/// <summary>
		/// Reads a BYTEArray from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual byte[] readBYTEArrayFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readBYTEArrayFromInputBuffer(this.m_nStream, a_strDes);
                }
                return new byte[0];
            }
        }


		/// <summary>
		/// Reads a ShortArray from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual short[] readInt16ArrayFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readInt16ArrayFromInputBuffer(this.m_nStream, a_strDes);
                }
                return new short[0];
            }
        }


		/// <summary>
		/// Reads an IntArray from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual int[] readInt32ArrayFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readInt32ArrayFromInputBuffer(this.m_nStream, a_strDes);
                }
                return new int[0];
            }
        }


		/// <summary>
		/// Reads a StringArray from a point in the receive buffer
		/// </summary>
		/// <param name="a_strDes">a little description string, which is written on a decoded message</param>
		/// <returns></returns>
        public virtual string[] readStringArrayFromInputBuffer(string a_strDes)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    return this.m_pIfSbc.readStringArrayFromInputBuffer(this.m_nStream, a_strDes);
                }
                return new string[] { };
            }
        }


        /// <summary>
        /// open the stream
        /// </summary>
        /// <param name="a_bSendAck">true when the stream should wait for ack''s</param>
        /// <param name="a_nAckBufferSize">ack buffer size</param>
        /// <param name="a_nPriority">priority of this stream</param>
        public virtual void openStream(bool a_bSendAck, int a_nAckBufferSize, int a_nPriority)
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.openStream(this.m_nStream, a_bSendAck, a_nAckBufferSize, a_nPriority);
                }
            }
        }


		/// <summary>
		/// close the stream
		/// </summary>
        public virtual void closeStream()
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.closeStream(this.m_nStream);
                }
            }
		}


		/// <summary>
		/// this clears the send buffer, it may only be used under special conditions. 
		/// Clearing the buffer means, that the next block will start at current writing position
		/// </summary>
		public virtual void clearWriteBuffer()
		{
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.clearWriteBuffer(this.m_nStream);
                }
            }
		}


		/// <summary>
		/// read from buffer...
		/// </summary>
        /// <param name="a_nTimeout">maximum time to wait for incoming bytes</param>		
        public virtual void readBuffer(int a_nTimeout)
        {
            DateTime Begin = DateTime.Now;
            const int SLEEP_TIME = 250;
            bool bDataAvailable = false;
            while (!bDataAvailable && a_nTimeout > (DateTime.Now - Begin).TotalMilliseconds)
            {
                bDataAvailable = this.isDataAvailable(SLEEP_TIME);
                if (!bDataAvailable)
                {
                    lock (this)
                    {
                        if (this.m_pIfSbc != null && !this.m_pIfSbc.isConnected)
                        {
                            break; // we are not connected any more
                        }
                    }
                }
            }
            if (!bDataAvailable)
            {
                // no more data now
                lock (this)
                {
                    if (this.m_pIfSbc != null && this.m_pIfSbc.isConnected)
                    {
                        // ok we are still connected, but we waited for the whole timeout and haven't got msgs yet
                        this.m_pIfSbc.closeAll();
                        throw new CTimeoutException(this);
                    }
                }
                throw new CConnectionLostException(this);
            }
        }
        

        /// <summary>
        /// forget about the bytes in the input buffer
        /// </summary>
        public virtual void dropCurrentBlock()
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.dropCurrentBlockInInputBuffer(this.m_nStream);
                }
            }
        }


		/// <summary>
		/// Tests if the IxririoConnection is yet connected
		/// </summary>
		/// <returns></returns>
		public virtual bool stillConnected()
        {
            if (this.m_pIfSbc == null)
            {
                return false;
            }

            lock (this)
            {
                if (this.m_pIfSbc == null)
                {
                    return false;
                }

                return this.m_pIfSbc.isConnected;
            }
        }


        /// <summary>
        /// closes the IxririoConnection
        /// </summary>
        public virtual void closeAll()
        {
            lock (this)
            {
                if (this.m_pIfSbc != null)
                {
                    this.m_pIfSbc.closeAll();
                    this.m_pIfSbc = null;
                }
            }
        }
	}
}

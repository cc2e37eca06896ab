/*
 * Declares two connection layers. IfSc is a raw byte connection that acts as server or client on a
 * string address and reads, peeks or writes byte arrays with size and timeout options. IfSbc
 * carries integer-numbered streams: values are written one by one into a per-stream output buffer
 * and sent with writeBuffer, and read back from a per-stream input buffer. IfSbc also offers
 * per-stream shared secrets, ping and pong, and routing to another IfSbc.
 */
using System;

namespace IXRIRIO.BaseInterfaces
{
    public interface IfSc
	{
		void server(string a_strAddress);
		void client(string a_strAddress);

		string address
		{
			get;
		}

		void close();

		bool isConnected
		{
			get;
		}

		bool isServer
		{
			get;
		}

		byte[] readBytes(int a_nCount,bool a_bMustHaveSize,int a_nTimeout);
		/// <summary>
		/// Takes the same arguments as readBytes plus a flag that chooses whether failures throw.
		/// </summary>
		byte[] peekBytes(int a_nCount,bool a_bMustHaveSize,int a_nTimeout,bool a_bThrowExceptions);
		void writeBytes(byte[] a_Buffer);

		IfSc getServerConnection();
	}

    public interface IfSbc
    {
        void setSharedSecrect(int a_nStream, string a_strSharedSecret);

        /// <summary>
        /// Opening a stream sets whether acknowledgements are sent, the acknowledgement buffer size
        /// and a priority.
        /// </summary>
        void openStream(int a_nStream, bool a_bSendAck, int a_nAckBufferSize,int a_nPriority);
        void closeStream(int a_nStream);
        void closeAll();

        bool isConnected { get;}

        bool isServer { get;}

        bool keepAlivePing { get;set;}

        void writeBYTEToOutputBuffer    (int a_nStream,byte   a_nByte  ,string a_strDesc);
        void writeInt16ToOutputBuffer   (int a_nStream,short  a_nWord  ,string a_strDesc);
        void writeInt32ToOutputBuffer   (int a_nStream,int a_nDWord  ,string a_strDesc);
        void writeStringToOutputBuffer  (int a_nStream,string a_strString,string a_strDesc);

        void writeBYTEArrayToOutputBuffer  (int a_nStream,byte[]   a_nBytes  ,string a_strDesc);
        void writeInt16ArrayToOutputBuffer (int a_nStream,short[]  a_nWords  ,string a_strDesc);
        void writeInt32ArrayToOutputBuffer (int a_nStream,int[] a_nDWords  ,string a_strDesc);
        void writeStringArrayToOutputBuffer(int a_nStream,string[] a_strStrings,string a_strDesc);

        void clearWriteBuffer(int a_nStream);
        void writeBuffer(int a_nStream);
        /// <summary>
        /// This overload lets the caller choose whether the stream's shared secret is used for this
        /// send.
        /// </summary>
        void writeBuffer(int a_nStream, bool a_bUseSharedSecret);

        bool ping();
        bool pong();

        byte   readBYTEFromInputBuffer     (int a_nStream,string a_strDesc);
        short  readInt16FromInputBuffer    (int a_nStream,string a_strDesc);
        int    readInt32FromInputBuffer    (int a_nStream,string a_strDesc);
        string readStringFromInputBuffer   (int a_nStream,string a_strDesc);
        
        byte[]   readBYTEArrayFromInputBuffer  (int a_nStream,string a_strDesc);
        short[]  readInt16ArrayFromInputBuffer (int a_nStream,string a_strDesc);
        int[]    readInt32ArrayFromInputBuffer (int a_nStream,string a_strDesc);
        string[] readStringArrayFromInputBuffer(int a_nStream,string a_strDesc);

        void dropCurrentBlockInInputBuffer(int a_nStream);
        bool isDataAvailable(int a_nStream,int a_nTimeout);

        /// <summary>
        /// getNextType, getObjectCountInFrame and getNextName let a reader inspect what comes next
        /// on a stream before reading it.
        /// </summary>
        System.Type getNextType(int a_nStream);
        int getObjectCountInFrame(int a_nStream);

        string getNextName(int a_nStream);

        //für Stream einstecken übergeben
        void startRouting(IfSbc a_Framer);
        bool stillRouting();

        int getProtocolNumber();
    }
}

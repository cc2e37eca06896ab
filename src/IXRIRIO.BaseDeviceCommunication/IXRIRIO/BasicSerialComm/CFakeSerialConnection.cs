/*
 * Provides a serial connection whose operations do nothing. Send, receive and clear report
 * success, so receiveData leaves the caller's buffer untouched. Passing true to the base makes a
 * baud change, while open, call the empty close and open methods.
 */
using System;
using System.Collections.Generic;


namespace IXRIRIO.BasicSerialComm
{
  public class CFakeSerialConnection : CSerialConnection
  {
    public CFakeSerialConnection(ISerialProtocol a_serialProtocol) : base(a_serialProtocol, true)
    {

    }

    override public bool clearCommunication()
    {
      return true;
    }


    protected override void closeConnectionInternal()
    {
    }

    /// <summary>
    /// onMonitorTimeout and onNoiseData are plain public methods, not overrides, and have empty
    /// bodies.
    /// </summary>
    public void onMonitorTimeout()
    {

    }

    public void onNoiseData(byte[] a_dataBytes)
    {

    }

    protected override void openConnectionInternal()
    {
    }
    public override bool receiveData(byte[] a_buffer, uint a_bytesCount)
    {
      return true;
    }

    public override bool sendData(byte[] a_dataBytes)
    {
      return true;
    }

    public override void setTimeout(int a_timeout)
    {

    }



    public const string CONNECTION_HEADER = "FAKE";

    /// <summary>
    /// Returns the single name "FAKE1", which begins with CONNECTION_HEADER.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<string> detectFakePorts()
    {
      return (new String[] { "FAKE1" });
    }
  }
}

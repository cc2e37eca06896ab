/*
 * Base for serial transports. openConnection and closeConnection run under a lock on the instance
 * and track isOpen, so the subclass's internal open or close runs only when the state actually
 * changes. A baudChanged event from the protocol can reopen the link.
 */
namespace IXRIRIO.BasicSerialComm
{
  public abstract class CSerialConnection
  {
    private bool m_bBaudChangedRequiresReopen;
    protected CSerialConnection(ISerialProtocol a_SerialProtocol, bool a_bBaudChangedRequiresReopen = true)
    {
      m_SerialProtocol = a_SerialProtocol;
      if (m_SerialProtocol != null)
        m_SerialProtocol.baudChanged += (s, e) =>
        {
          // While open, and only when the subclass asked for it, the transport is closed and
          // reopened. onBaudChanged runs in every case.
          if (m_bBaudChangedRequiresReopen && isOpen)
          {
            isOpen = false; // Temporary set to false to prevent recursion
            closeConnectionInternal();
            openConnectionInternal();
            isOpen = true;
          }
          onBaudChanged();
        };
      // The lambda reads this field when the event fires, so assigning it after subscribing still
      // governs every later event.
      m_bBaudChangedRequiresReopen = a_bBaudChangedRequiresReopen;
    }

    virtual protected void onBaudChanged() { }

    abstract protected void openConnectionInternal();
    abstract protected void closeConnectionInternal();


    public void openConnection()
    {
      lock (this)
      {
        if (isOpen) return;
        openConnectionInternal();
        isOpen = true;
      }
    }

    public void closeConnection()
    {
      lock (this)
      {
        if (!isOpen) return;
        closeConnectionInternal();
        isOpen = false;
      }
    }

    public bool isOpen { get; private set; }

    public abstract void setTimeout(int a_nTimeout);

    public abstract bool clearCommunication();

    public abstract bool sendData(byte[] a_nData);

    public abstract bool receiveData(byte[] a_nArray, uint a_nCount);

    virtual public int timeoutDelay
    {
      get { return 0; }
    }

    public virtual double getEffectiveBaud()
    {
      return m_SerialProtocol.baud;
    }

    protected ISerialProtocol m_SerialProtocol;

    /// <summary>
    /// Defaults to true; CBLE_SUSConnection overrides it to return false.
    /// </summary>
    public virtual bool isReopenRequired
    { get { return true; } }
  }
}  // namespace

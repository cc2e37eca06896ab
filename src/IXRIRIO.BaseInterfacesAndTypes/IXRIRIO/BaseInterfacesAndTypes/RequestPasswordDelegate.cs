namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// Asks the user for the server password; the handler sets a_args.password (null = cancel).
    /// </summary>
    public delegate void RequestPasswordDelegate(object a_sender, CPasswordRequestEventArgs a_args);
}

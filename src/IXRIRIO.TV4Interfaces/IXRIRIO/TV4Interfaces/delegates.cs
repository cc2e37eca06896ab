/*
 * Declares delegates for update, GUI-creation and print notices, progress, asynchronous
 * communication results, and per-item read and write results; the interfaces here use the first
 * five.
 */
using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;
using IXRIRIO.BaseAlgorithms;
using IXRIRIO.CoreObjects;
using IXRIRIO.RenderingInterfaces;

namespace IXRIRIO.TV4Interfaces
{
    /// <summary>
    /// Unlike EventHandler, these three take the arguments before the sender.
    /// </summary>
    public delegate void WM_UpdateDelegate( EventArgs a_Args, object a_sender );
    public delegate void createGUIRequestedDelegate( EventArgs a_Args, object a_sender );
    public delegate void WM_PrintDelegate( EventArgs a_Args, object a_sender );
    public delegate void progressDelegate( int a_nCount, TParameterErrorInfo a_errorInfo, string a_strSIFActionName );
    public delegate void asyncCommunicationDelegate( AsyncCommResult a_result, bool a_bVersionConverted, object a_tag );
    public delegate void ReadResultEventHandler( object a_Sender, IReadItemEventArg a_ReadEventArgs );
    public delegate void WriteResultEventHandler( object a_Sender, IWriteItemEventArg a_EventArgs );
}

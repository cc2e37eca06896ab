using System;

namespace IXRIRIO.SbcSCS
{
    /// <summary>
    /// The communication server as a program: creates CTCPServer with its settings and serves until Enter (or Ctrl+C).
    /// Usage: SbcSCSServer [--port N] [--password P] [--readonlypassword P] [--localonly true|false]
    /// The port defaults to the one the communication plug-ins' server dialog offers (56000); only connections from
    /// this computer are accepted unless --localonly false.
    /// </summary>
    public static class CSbcSCSServerProgram
    {
        public const int DEFAULT_PORT = 56000;

        /// <summary>Creates the server with its passwords (empty: none) and starts it on the port.</summary>
        public static CTCPServer start(int a_nPort, string a_strRwPassword, string a_strReadOnlyPassword, bool a_bOnlyLocalConnection)
        {
            CTCPServer server = new CTCPServer();
            server.rwPassword = a_strRwPassword;
            server.readOnlyPassword = a_strReadOnlyPassword;
            server.startServer(a_nPort, a_bOnlyLocalConnection);
            return server;
        }

        public static int Main(string[] a_args)
        {
            int nPort = DEFAULT_PORT;
            string strRwPassword = null;
            string strReadOnlyPassword = null;
            bool bOnlyLocalConnection = true;
            for (int i = 0; i + 1 < a_args.Length; i += 2)
            {
                switch (a_args[i])
                {
                    case "--port": nPort = int.Parse(a_args[i + 1]); break;
                    case "--password": strRwPassword = a_args[i + 1]; break;
                    case "--readonlypassword": strReadOnlyPassword = a_args[i + 1]; break;
                    case "--localonly": bOnlyLocalConnection = bool.Parse(a_args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("unknown option " + a_args[i]);
                        return 1;
                }
            }
            CTCPServer server = start(nPort, strRwPassword, strReadOnlyPassword, bOnlyLocalConnection);
            Console.WriteLine("Communication server on port " + nPort + (bOnlyLocalConnection ? " (this computer only)" : "") + ". Enter ends.");
            Console.ReadLine();
            server.stopServer();
            server.close();
            return 0;
        }
    }
}

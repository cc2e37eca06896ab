/*
 * Supplies the SSP settings the base communication manager uses to open a connection, and swaps
 * the global SSP platform provider while a client connection exists. getCommunicationParameters
 * builds the key/value settings, onClientConnectionCreated saves the current CSSP.provider and
 * installs a new one, and Dispose puts the saved provider back. The bootloader data storage passed
 * in decides whether automatic detection of communication parameters is turned off.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.SSP;

namespace IXRIRIO.FLoad2SspLib
{
    internal class CSspCommunicationManager : CBaseCommunicationManager
    {
        #region construction and destruction
        public CSspCommunicationManager(CBootloaderDataStorage a_bootloaderDataStorage)
            : base()
        {
            // A null storage is rejected here because getCommunicationParameters reads
            // isDataAvailable from it without checking.
            m_bootloaderDataStorage = a_bootloaderDataStorage ?? throw new ArgumentNullException(nameof(a_bootloaderDataStorage));
        }
		#endregion construction and destruction

		#region protected methods
		protected override SortedList<string, string> getCommunicationParameters()
		{
			CTracer.traceMethodBegin(nameof(CSspCommunicationManager) + "." + nameof(getCommunicationParameters));
			try
			{
				// The database file is expected in the same directory as the executing assembly.
				string a_strSSPDataFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"SspBootloaderDatabase.xml");

				SortedList<string, string> communicationParameters = new SortedList<string, string>()
				{
					{@"baud", @"9600"},
					{@"databasefilename", a_strSSPDataFile},
					{@"devicetype", 0xFFFF.ToString()},
					{ @"disableautocommunicationparameterdetection", (!m_bootloaderDataStorage.isDataAvailable).ToString()},
					{@"maxerrorretries", maxErrorRetries.ToString()},
					{@"reopen", @"false"},
					{@"sspversion", @"51"},
					{@"standardCommandsTimeout", @"100"}
				};
				return communicationParameters;
			}
			finally
			{
				CTracer.traceMethodEnd(nameof(CSspCommunicationManager) + "." + nameof(getCommunicationParameters));
			}
		}

        protected override void onClientConnectionCreated()
        {
            // The previous provider is saved so that Dispose can restore it.
            m_oldProvider = CSSP.provider;
            CSSP.provider = new CSspBasicSerialCommPlatformProvider(new[] { @"COM", @"WINUSB", @"USB" });
        }

        public override void Dispose()
        {
            base.Dispose();
            // The provider is restored only if one was saved, and the field is then cleared so a
            // second Dispose does not restore it again.
            if (m_oldProvider != null)
            {
                CSSP.provider = m_oldProvider;
                m_oldProvider = null;
            }
        }
		#endregion protected methods

		#region private attributes
		protected override string scmTypeName { get { return @"SSP"; } }
		#endregion private attributes

        private CBootloaderDataStorage m_bootloaderDataStorage;

        private IBasicSerialCommPlatformProvider m_oldProvider;
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.Communication;
using IXRIRIO.FLoad2SspLib.BootloaderCommands;
using Xunit;

namespace IXRIRIO.FLoad.Tests
{
    /// <summary>
    /// The loader's managed serial connection after a failed open, and the progress a bootloader
    /// command with a sub-command reports when it ends (no device needed).
    /// </summary>
    public class CConnectionAndProgressTests
    {
        private class CProtocol : ISerialProtocol
        {
            public void onMonitorTimeout() { }
            public void onNoiseData(byte[] a_nData) { }
            public void addLogLine(string a_strMessage, int a_nPriority) { }
            public string connection => "";
            public int baud => 9600;
            public ParityType parity => ParityType.NONE;
            public FlowControl flowControl => FlowControl.FlowNone;
            public event EventHandler baudChanged { add { } remove { } }
            public CBaseLanguageResourceManager rm => null;
        }

        private class CStep : CSspBaseBootloaderCommand
        {
            private readonly CStep m_subStep;

            public CStep(CStep a_subStep) : base(null)
            {
                m_subStep = a_subStep;
                registerProgressAffectingSubCommand(a_subStep);
            }

            public override string actionInfoText => "step";
            public override string executedInfoText => "step done";
            public override string executingInfoText => "step running";
            public override string id => "CStep";

            protected override void execute()
            {
                m_subStep?.process();
            }
        }

        [Fact]
        public void connectionWithAnUnknownPrefixFailsAndCanBeOpenedAgain()
        {
            CManagedSerialConnection connection = new CManagedSerialConnection(new CProtocol()) { connection = "NOPORT1" };

            Assert.ThrowsAny<Exception>(() => connection.openConnection());
            Assert.False(connection.isOpen);

            connection.connection = "FAKE";
            connection.openConnection();
            Assert.True(connection.isOpen);
        }

        [Fact]
        public void commandWithASubCommandEndsAtHundredPercent()
        {
            CStep command = new CStep(new CStep(null));
            List<int> reported = new List<int>();
            command.ProgressChanged += (s, e) => reported.Add(e.progress);

            command.process();

            Assert.False(command.isFailed);
            Assert.Equal(100, reported.Last());
            Assert.Equal(100, command.progress);
        }
    }
}

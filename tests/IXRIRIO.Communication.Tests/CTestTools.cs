using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.SSP;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    /// <summary>
    /// All communication tests share static settings (serial provider, detection address) and
    /// loopback ports, so they run one after another.
    /// </summary>
    [CollectionDefinition("communication", DisableParallelization = true)]
    public class CCommunicationCollection
    {
    }

    internal static class CTestTools
    {
        public const ushort DEVICE_TYPE = 3730;

        /// <summary>
        /// The platform provider for this machine: emulator connections only.
        /// </summary>
        public static void useLinuxProvider()
        {
            CSSP.provider = new CLinuxBasicSerialCommProvider(new[] { "EMULATOR" });
        }

        public static string databaseFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestDeviceDatabase.xml"); }
        }

        /// <summary>
        /// Waits until every parameter carries a time stamp (= processed).
        /// </summary>
        public static void waitProcessed(IEnumerable<CReadWriteParameter> a_parameters, int a_nTimeout = 20000)
        {
            DateTime start = DateTime.Now;
            while (a_parameters.Any(p => p.timeStamp == 0))
            {
                Assert.True((DateTime.Now - start).TotalMilliseconds < a_nTimeout, "parameters not processed in time");
                Thread.Sleep(20);
            }
        }
    }
}

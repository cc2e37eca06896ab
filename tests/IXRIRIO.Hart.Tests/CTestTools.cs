using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.HART;
using IXRIRIO.HARTSCM2;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    /// <summary>
    /// The tests share static settings (serial provider, monitor provider) and loopback ports, so
    /// they run one after another.
    /// </summary>
    [CollectionDefinition("hart", DisableParallelization = true)]
    public class CHartCollection
    {
    }

    internal static class CTestTools
    {
        public const ushort EXPANDED_DEVICE_TYPE = 0x1234;
        public const int DEVICE_ID = 0x0A0B0C;

        public static string databaseFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HartTestDevice.xml"); }
        }

        /// <summary>
        /// A HART SCM on the Linux serial provider (emulator connections) with the test database.
        /// </summary>
        public static CHARTSCM2 connect(string a_strConnection, params string[] a_parameters)
        {
            CHART.provider = new CLinuxBasicSerialCommProvider(new[] { "EMULATOR" });
            CHARTSCM2 scm = new CHARTSCM2();
            scm.connection = a_strConnection;
            scm.setCommunicationParameter("databasefilename", databaseFile);
            for (int i = 0; i + 1 < a_parameters.Length; i += 2)
                scm.setCommunicationParameter(a_parameters[i], a_parameters[i + 1]);
            scm.connectToDevice();
            return scm;
        }

        public static CReadWriteParameter[] read(CHARTSCM2 a_scm, params string[] a_ids)
        {
            CReadWriteParameter[] parameters = a_ids.Select(id => new CReadWriteParameter { id = id }).ToArray();
            a_scm.readParametersFromDeviceAsync("read", parameters, null);
            waitProcessed(parameters);
            return parameters;
        }

        public static CReadWriteParameter write(CHARTSCM2 a_scm, string a_strID, string a_strValue)
        {
            CReadWriteParameter parameter = new CReadWriteParameter { id = a_strID, data = a_strValue };
            a_scm.writeParametersToDeviceAsync("write", new[] { parameter }, null);
            waitProcessed(new[] { parameter });
            return parameter;
        }

        /// <summary>
        /// Waits until every parameter carries a time stamp (= processed).
        /// </summary>
        public static void waitProcessed(IEnumerable<CReadWriteParameter> a_parameters, int a_nTimeout = 30000)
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

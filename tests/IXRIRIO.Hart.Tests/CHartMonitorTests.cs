using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HartDeviceStandIn;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.HART;
using IXRIRIO.HARTSCM2;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    [Collection("hart")]
    public class CHartMonitorTests
    {
        private static Form findMonitorWindow()
        {
            DateTime start = DateTime.Now;
            while (true)
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "HART Monitor");
                if (form != null && form.IsHandleCreated)
                    return form;
                Assert.True((DateTime.Now - start).TotalSeconds < 20, "no HART monitor window");
                Thread.Sleep(50);
            }
        }

        private static string[] getLines(Form a_form)
        {
            return (string[])a_form.Invoke(new Func<string[]>(() =>
                a_form.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void monitorWindowRecordsTheFramesOfARead()
        {
            using (CHartDeviceStandIn device = new CHartDeviceStandIn(CTestTools.EXPANDED_DEVICE_TYPE, CTestTools.DEVICE_ID))
            {
                device.addValue(140, 141, CHartDeviceStandIn.float32(42.5f));
                device.startEmulator(21);
                CHART.hartMonitorProvider = new CWindowsHARTMonitorProvider();
                using (CHARTSCM2 scm = CTestTools.connect("EMULATOR21"))
                {
                    scm.startHARTMonitor();
                    Form window = findMonitorWindow();
                    Assert.Equal("42.5", CTestTools.read(scm, "SETPOINT")[0].data);

                    // the read of command 140 (8C) went out and its answer came back
                    string[] lines = new string[0];
                    DateTime start = DateTime.Now;
                    while (!(lines.Any(l => l.StartsWith("->") && l.Contains(" 8C ") && l.EndsWith("CMD_SETPOINT"))
                             && lines.Any(l => l.StartsWith("<-") && l.Contains(" 8C "))))
                    {
                        Assert.True((DateTime.Now - start).TotalSeconds < 10, "frames not in the monitor: " + string.Join("\n", lines));
                        Thread.Sleep(50);
                        lines = getLines(window);
                    }
                }
                CHART.hartMonitorProvider = null;
            }
        }
    }
}

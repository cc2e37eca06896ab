// Stand-in for an FDT frame application as a program: runs the example frame over the DTMs whose type names it is
// given ("Namespace.Class, Assembly"), the 3793-0 DTM first, with the communication DTM stand-in on EMULATOR<n>; it
// registers each DTM as its setup would (CDtmSetup) and hands Mono the WPF stand-in.
using System;
using System.IO;

namespace FdtFrame
{
    public static class Program
    {
        public static int Main(string[] a_args)
        {
            if (a_args.Length < 2)
            {
                Console.WriteLine("usage: FdtFrame <emulator number> <DTM type name> ...");
                return 2;
            }
            int nEmulator = int.Parse(a_args[0]);
            string strDir = AppDomain.CurrentDomain.BaseDirectory;
            CDtmSetup.install(strDir);
            CFdtFrame frame = new CFdtFrame(Path.Combine(strDir, "Xml", "Schemas"));
            using (CHartCommunicationDtm communication = new CHartCommunicationDtm(54330 + nEmulator))
            {
                CFdtFrameExample example = new CFdtFrameExample(frame, communication);
                int nFailures = 0;
                for (int i = 1; i < a_args.Length; i++)
                {
                    Type type = Type.GetType(a_args[i], true);
                    object dtm = Activator.CreateInstance(type);
                    CDtmSetup.register(dtm);
                    string strDeviceType = CFdtFrameExample.deviceTypeFromInformation(dtm);
                    bool bOk = strDeviceType != null && example.initNew(dtm, strDeviceType) && example.configure(dtm, "PlanningEngineer");
                    string strParameters = bOk ? ((Jigfdt.Fdt100.IDtmParameter)dtm).GetParameters("") : null;
                    bOk = bOk && strParameters != null && ((Jigfdt.Fdt100.IDtmParameter)dtm).SetParameters("", strParameters);
                    bOk = bOk && example.transfer(dtm, true, "upload", 60000) && example.transfer(dtm, false, "download", 60000);
                    byte[] state = bOk ? example.save(dtm) : null;
                    bOk = example.release(dtm) && bOk;    // the frame releases the DTM it holds also when a step failed
                    Console.WriteLine("{0}: {1} ({2} bytes saved)", type.FullName, bOk ? "ok" : "failed", state == null ? 0 : state.Length);
                    foreach (string message in frame.errorMessages) Console.WriteLine("  " + message);
                    if (!bOk) nFailures++;
                }
                return nFailures;
            }
        }
    }
}

using System;
using System.Threading;

namespace IXRIRIO.HART
{
   /// <summary>
   /// simple bus scanning, implemented as thread, based on CHART
   /// </summary>
   public class CBusScan
   {
      /// <summary>
      /// connection to the device
      /// </summary>
      public string connection
      {
        get { return m_hart.connection; }
        set { m_hart.connection = value; }
      }

   
      /// <summary>
      /// start execution of the bus scanning thread
      /// </summary>
      public void start()
      {
         // Stopping first ensures only one scan thread runs per instance.
         stop();

         m_busScanThread.startThread();

         // wait until the thread is connected
         while (!m_busScanThread.isConnected && string.IsNullOrEmpty(m_busScanThread.errorMessage))
         {
            Thread.Sleep(50);
         }

         // throw exception when the thread could not connect
         if (!string.IsNullOrEmpty(m_busScanThread.errorMessage))
         {
            // The connection failure is raised to the caller of start.
            throw new Exception(m_busScanThread.errorMessage);
         }
      }

      /// <summary>
      /// stop the thread
      /// </summary>
      public void stop()
      {
         // stop process
         m_busScanThread.stopThread();

         // wait until the thread is terminated
         m_busScanThread.waitForTerminate();
      }

      /// <summary>
      /// was instance started successfully that means the thread is still running
      /// </summary>
      public bool isRunning
      {
         get { return m_busScanThread.isRunning; }
      }


      /// <summary>
      /// instance of low level hart class
      /// </summary>
      private CHART m_hart = new CHART();

      /// <summary>
      /// thread that polls all devices using the wrapped-device.
      /// this thread is wrapped inside this class.
      /// </summary>
      private CBusScanThread m_busScanThread;


      /// <summary>
      /// constructor
      /// </summary>
      public CBusScan()
      {
         m_busScanThread = new CBusScanThread(m_hart);
         // Errors are not retried, so an absent device fails fast during scanning.
         m_hart.maxErrorRetries = 0;    // only 1 (more completly fails)
         // Busy replies are retried many times so a slow device is not reported as missing.
         m_hart.maxBusyRetries = 32;    // a lot before failing
      }

      /// <summary>
      /// get a container with polling results
      /// </summary>
      /// <returns>container with polling results until now</returns>
      public CBusScanResult getCurrentResult()
      {
         return m_busScanThread.getCurrentResult();
      }
   }
}

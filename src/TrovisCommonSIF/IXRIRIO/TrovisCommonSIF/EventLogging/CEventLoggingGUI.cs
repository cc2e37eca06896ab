using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    /// <summary>
    /// The GUI type that database 059 names for event logging ("CEventLoggingSif;CEventLoggingGUI"). The event logging
    /// SIF built here (CEventLoggingSif) is its own GUI (CBaseSIF; its onCreate builds CEventLoggingControl), as database 060
    /// uses it; this class hands the kernel that GUI of the data core it is given.
    /// </summary>
    public class CEventLoggingGUI : IfSIF4GUI
    {
        private CEventLoggingSif m_sif;

        public IfSIF4DataCore IfSIF4DataCore
        {
            get { return m_sif; }
            set { m_sif = (CEventLoggingSif)value; }
        }

        public object guiObject
        {
            get { return m_sif.guiObject; }
        }

        public IInvokeObject invokeObject
        {
            get { return m_sif.invokeObject; }
        }

        public WM_PrintDelegate WM_PrintEvent
        {
            get { return m_sif.WM_PrintEvent; }
            set { m_sif.WM_PrintEvent = value; }
        }

        public void show()
        {
            m_sif.show();
        }

        public void hide()
        {
            m_sif.hide();
        }

        public object getMinPrintSize()
        {
            return m_sif.getMinPrintSize();
        }

        public void print(object a_graphics, object a_Rect)
        {
            m_sif.print(a_graphics, a_Rect);
        }

        /// <summary>
        /// The data core (and with it the control) belongs to the kernel, which disposes it.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

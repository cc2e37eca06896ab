/*
 * Shows the modules of a CMultiSIF as WPF tabs. Assigning IfSIF4DataCore links this GUI back to
 * the core and rebuilds the TabControl. Each module's GUI type is found in the assembly of its
 * core, is bound to that core, and is placed in a TabItem titled with the module's current name.
 * Printing stacks the module prints vertically with separator lines. show, hide and Dispose are
 * forwarded to every module GUI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CMultiSIF_WPFTabGUI : IfSIF4GUI, IDisposable, IMultiSIF_GUI
    {
        private List<IfSIF4GUI> m_guis;
        private TabControl m_tabControl;

        /// <summary>
        /// datacore of the GUI.
        /// Setting it will create the GUI
        /// </summary>
        private CMultiSIF m_dataCore;

        /// <summary>
        /// Null until a data core has been assigned.
        /// </summary>
        public object guiObject { get { return m_tabControl; }  }

        /// <summary>
        /// The datacore object.
        /// </summary>
        public IfSIF4DataCore IfSIF4DataCore
        {
            get { return m_dataCore; }
            set
            {
                // The cast throws for any core other than CMultiSIF. Setting gui lets
                // updateFromSIF rename the tabs, and every assignment rebuilds the tab control and
                // the GUI list from scratch.
                m_dataCore = (CMultiSIF)value;
                m_dataCore.gui = this;
                initGUIs();
            }
        }

        private void initGUIs()
        {
            m_tabControl = new TabControl();

            m_guis = new List<IfSIF4GUI>();
            int i = 0;
            // guiTypes, sifs and currentSifNames share the index i, so the core's create must have
            // run first.
            foreach (string[] strAssemblyAndType in m_dataCore.guiTypes)
            {
                string location = strAssemblyAndType[0];
                string strGUITypeName = strAssemblyAndType[1];
                Assembly assembly = null;
                try
                {
                    // The entry names one assembly for core and GUI; the core already came from it.
                    assembly = m_dataCore.sifs[i].GetType().Assembly;
                }
                catch
                {   
                }
                if (assembly == null)
                {
                    throw new System.IO.FileNotFoundException(@"Die Datei " + location + @" konnte nicht geladen werden.");
                }

                // Like the core lookup, this matches the simple class name and checks the
                // interface by its name only.
                var type = assembly.GetTypes()
                            .Where(ty => ty.IsClass && ty.Name == strGUITypeName)
                            .FirstOrDefault();
                if (type != null && type.GetInterfaces().Any(interf => interf.Name == "IfSIF4GUI"))
                    m_guis.Add((IfSIF4GUI)Activator.CreateInstance(type));
                else
                    throw new Exception("Das SIF " + strGUITypeName + " in " + location + " konnte nicht gefunden werden.");

                // The i-th GUI is bound to the i-th core before its view is placed in a tab.
                m_guis[i].IfSIF4DataCore = (IfSIF4DataCore)m_dataCore.sifs[i];
                // Print requests are forwarded to this object's WM_PrintEvent, which is read when
                // the request fires.
                m_guis[i].WM_PrintEvent += (EventArgs a, object s) => { WM_PrintEvent?.Invoke(a,s); };
                m_tabControl.Items.Add(new TabItem()
                {
                    Header = m_dataCore.currentSifNames[i],
                    Content = m_guis[i].guiObject
                });
                i++;
            }
        }

        public WM_PrintDelegate WM_PrintEvent { get; set; }

        public PureBaseTools.IInvokeObject invokeObject
        {
            get { return (IXRIRIO.CommonWPFControls.CWPFInvokeWrapper)m_tabControl; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            foreach (IfSIF4GUI gui in m_guis)
                ((IDisposable)gui).Dispose();
        }

        #endregion

        private const double PRINT_DIST = 1;

        /// <summary>
        /// The width is the widest module width, and the heights are added with PRINT_DIST between
        /// them. Sizes 200×100 and 300×50 give 300×151.
        /// </summary>
        public object getMinPrintSize()
        {
            Size minSize = new Size();
            foreach (var gui in m_guis)
            {
                Size guiSize = (Size)gui.getMinPrintSize();
                minSize.Width = Math.Max(minSize.Width, guiSize.Width);
                if (minSize.Height > 0)
                    minSize.Height += PRINT_DIST;
                minSize.Height += guiSize.Height;
            }
            return minSize;
        }

        public void print(object a_graphics, object a_Rect)
        {

            Rect rect = (Rect)a_Rect;
            double Y = rect.Top;
            // Each module gets an equal share of the height after the gaps: a height of 301 with 3
            // GUIs gives (301 − 2) / 3, about 99.67 each.
            double dHeight = (rect.Height - (m_guis.Count - 1) * PRINT_DIST) / m_guis.Count;
            int i = 0;
            foreach (var gui in m_guis)
            {
                // A separator is drawn in the gap above every module except the first, which
                // requires a_graphics to be a DrawingContext whenever there is more than one GUI.
                if (i > 0)
                {
                    DrawingContext dc = (DrawingContext)a_graphics;
                    dc.DrawLine(new Pen(Brushes.Black, PRINT_DIST), new Point(rect.Left, Y - 0.5), new Point(rect.Right + PRINT_DIST, Y - 0.5));
                }

                Rect rectNew = new Rect(rect.Left, Y, rect.Width, dHeight);
                gui.print(a_graphics, rectNew);
                Y = Y + dHeight;
                Y += PRINT_DIST;
                i++;
            }
        }

        public void hide()
        {
            foreach (var gui in m_guis)
                gui.hide();
        }

        public void show()
        {
            foreach (var gui in m_guis)
                gui.show();
        }


        /// <summary>
        /// The tabs are renamed by position, which assumes currentSifNames has at least as many
        /// entries as there are GUIs.
        /// </summary>
        public void updateSIFNames()
        {
            for (int i = 0; i < m_guis.Count; i++)
            {
                ((TabItem)m_tabControl.Items[i]).Header = m_dataCore.currentSifNames[i];
            }
        }
    }
}

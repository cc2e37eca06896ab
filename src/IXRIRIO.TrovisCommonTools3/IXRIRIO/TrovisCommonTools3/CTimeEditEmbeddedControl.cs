/*
 * Wraps a CTimeBox as an editor for a time stored in a tree item as seconds multiplied by a
 * factor. The constructor takes the item, factor, bounds and mode from its argument list and
 * divides each stored count by the factor to build TimeSpans, while value multiplies back. User
 * edits raise valueChangedEvent, and the tree item is written only when value is set.
 */
using System;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common.Controls;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.TrovisCommonTools3
{
    class CTimeEditEmbeddedControl : IUdoEmbeddedControl
    {
        private CTimeBox m_ctrlTimeEditBox;
        private long m_nFactor;
        private ITreeItem m_timeInSecondsTreeItem;

        public CTimeEditEmbeddedControl(IList<ITreeItem> a_args)
        {
            m_timeInSecondsTreeItem = a_args[0];
            // Every stored count below is divided by this factor, so a zero factor throws
            // DivideByZeroException.
            m_nFactor = System.Int64.Parse(a_args[1].Value);
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            resourceDictionary.Source = new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;A26529767EDCB53E;component/UdoUserInterfaceResourceDictionary.xaml");

            m_ctrlTimeEditBox = new CTimeBox()
            {
                areDaysEnabled  = true,
                Background      = (Brush)resourceDictionary["UdoInputFieldBackgroundBrush"],
                BorderBrush     = (Brush)resourceDictionary["UdoInputFieldBorderBrush"],
                BorderThickness = new Thickness(1),
                maxTimeSpan     = System.TimeSpan.FromSeconds(System.Int64.Parse(a_args[3].Value) / m_nFactor),
                minTimeSpan     = System.TimeSpan.FromSeconds(System.Int64.Parse(a_args[2].Value) / m_nFactor),
                mode            = a_args[4].Value,
                timeSpan        = System.TimeSpan.FromSeconds(System.Int64.Parse(m_timeInSecondsTreeItem.Value) / m_nFactor)
            };
            m_ctrlTimeEditBox.TimeSpanChanged += m_ctrlTimeEditBox_TimeSpanChanged;
            frameworkElement = m_ctrlTimeEditBox;
        }

        /// <summary>
        /// Forwards edits without writing the tree item; the new count stays readable through
        /// value.
        /// </summary>
        void m_ctrlTimeEditBox_TimeSpanChanged(object a_sender, EventArgs a_eventArgs)
        {
            if (valueChangedEvent != null)
                valueChangedEvent(this, EventArgs.Empty);
        }

        public System.Windows.FrameworkElement frameworkElement { get; private set; }

        public object tag { get; set; }

        /// <summary>
        /// The setter truncates like the constructor, then writes the rounded count back, so
        /// setting "7500" with factor 1000 stores "7000".
        /// </summary>
        public string value { get { return (m_ctrlTimeEditBox.timeSpan.TotalSeconds * m_nFactor).ToString(); } set { m_ctrlTimeEditBox.timeSpan = System.TimeSpan.FromSeconds(System.Int64.Parse(value) / m_nFactor); m_timeInSecondsTreeItem.Value = (m_ctrlTimeEditBox.timeSpan.TotalSeconds * m_nFactor).ToString(); } }

        public event EventHandler valueChangedEvent;
    }
}

/*
 * Lets a tree item's raw numeric value be edited as a time span, converting between the two
 * through a fixed factor. The constructor reads the item, factor, bounds and mode from its
 * arguments, then builds, styles and exposes the time box. Box edits are forwarded as value
 * changes. Setting the value converts it and writes it back to the tree item.
 */
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Controls;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using System;
using IXRIRIO.Common.Controls;

namespace IXRIRIO.TrovisCommonTools3
{
    internal class CTimeEditEmbeddedControl : IUdoEmbeddedControl
    {
        #region IUdoEmbeddedControl properties 

        public object                               tag                             { get; set; }
        
        #endregion
    
        #region Private properties

        private CTimeBox                            m_ctrlTimeEditBox               = null;        
        /// <summary>
        /// Raw units per second: raw values are divided by it to get seconds, and seconds are
        /// multiplied by it to get raw values.
        /// </summary>
        private long                                m_nFactor                       = 0;        
        private ITreeItem                           m_timeInSecondsTreeItem         = null;

        #endregion
    
        #region Constructor and Destructor

        // Note, that the control must know to which milliseconds, seconds, ... it belongs. To do so, please 
        // set the factor between the tree item's value (elmt.value == xx seconds?) and the actual displayed
        // number (number.text == millisecond, second,...)
        public CTimeEditEmbeddedControl( IList<ITreeItem> a_args )
        {
            // Arguments are positional: the edited item, then factor, minimum, maximum and mode.
            m_timeInSecondsTreeItem             = a_args[0];
            m_nFactor                           = long.Parse( a_args[1].Value );

            var udoUserInterfaceResourceDictionary = new ResourceDictionary
            {
              Source =
                new System.Uri(
                  "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/UdoUserInterfaceResourceDictionary.xaml" )
            };

            m_ctrlTimeEditBox = new CTimeBox
            {
              areDaysEnabled = true,
              Background = (Brush) udoUserInterfaceResourceDictionary[ "UdoInputFieldBackgroundBrush" ],
              BorderBrush = (Brush) udoUserInterfaceResourceDictionary[ "UdoInputFieldBorderBrush" ],
              BorderThickness = new Thickness( 1.0 ),
              maxTimeSpan = TimeSpan.FromSeconds( long.Parse( a_args[ 3 ].Value )/m_nFactor ),
              minTimeSpan = TimeSpan.FromSeconds( long.Parse( a_args[ 2 ].Value )/m_nFactor ),
              mode = a_args[ 4 ].Value,
              timeSpan = TimeSpan.FromSeconds( long.Parse( m_timeInSecondsTreeItem.Value )/m_nFactor )
            };
            // Subscribing after the initial timeSpan is set keeps construction from reaching the
            // handler.
            m_ctrlTimeEditBox.TimeSpanChanged += m_ctrlTimeEditBox_TimeSpanChanged;

            frameworkElement = m_ctrlTimeEditBox;
        }

        #endregion

        #region Private methods

        private void m_ctrlTimeEditBox_TimeSpanChanged( object a_sender, EventArgs a_eventArgs )
        {
            if(valueChangedEvent != null)
            {
                valueChangedEvent( this, EventArgs.Empty );
            }
        }

        #endregion
        #region IUdoEmbeddedControl Members

        public System.Windows.FrameworkElement frameworkElement { get; private set; }

        public string value
        {
            get
            {
                // For example, 5 seconds with factor 1000 gives "5000".
                return ( m_ctrlTimeEditBox.timeSpan.TotalSeconds * m_nFactor ).ToString();
            }
            set
            {
                m_ctrlTimeEditBox.timeSpan = TimeSpan.FromSeconds( long.Parse( value )/m_nFactor );
                // Taken from the box, not from the incoming text, so "5500" with factor 1000 is
                // stored as "5000".
                m_timeInSecondsTreeItem.Value = ( m_ctrlTimeEditBox.timeSpan.TotalSeconds * m_nFactor ).ToString();
            }
        }

        public event EventHandler valueChangedEvent;

        #endregion
    }
}

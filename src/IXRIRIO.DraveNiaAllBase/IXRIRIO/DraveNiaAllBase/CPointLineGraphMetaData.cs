/*
 * Holds the display settings of a point line graph: point style, point color and line connect
 * style. Each setter raises PropertyChanged with its own property name only when the new value
 * differs from the stored one, so assigning the same value again notifies nobody.
 */
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>
    /// display settings of a point line graph
    /// </summary>
    public class CPointLineGraphMetaData : INotifyPropertyChanged
    {
        private TDrawPointStyles m_drawPointStyle;
        private TLineConnectStyle m_lineConnectStyle;
        /// <summary>
        /// The color is kept as a string and holds this value until drawPointColor is set; the
        /// class neither parses nor checks its format.
        /// </summary>
        private string m_strDrawPointColor = "0xFF000000";

        public event PropertyChangedEventHandler PropertyChanged;

        public CPointLineGraphMetaData()
        {
        }

        /// <summary>
        /// the style the points are drawn with
        /// </summary>
        public TDrawPointStyles drawPointStyle
        {
            get { return m_drawPointStyle; }
            set
            {
                if (m_drawPointStyle != value)
                {
                    m_drawPointStyle = value;
                    // The ?. skips the call when nothing is subscribed, and the name passed must
                    // match the property name for listeners that react by name.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("drawPointStyle"));
                }
            }
        }

        /// <summary>
        /// the color the points are drawn with
        /// </summary>
        public string drawPointColor
        {
            get { return m_strDrawPointColor; }
            set
            {
                if (m_strDrawPointColor != value)
                {
                    m_strDrawPointColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("drawPointColor"));
                }
            }
        }

        /// <summary>
        /// how the points are connected
        /// </summary>
        public TLineConnectStyle lineConnectStyle
        {
            get { return m_lineConnectStyle; }
            set
            {
                if (m_lineConnectStyle != value)
                {
                    m_lineConnectStyle = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("lineConnectStyle"));
                }
            }
        }
    }
}

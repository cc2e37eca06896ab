using System.ComponentModel;
using IXRIRIO.GARNOTEC;

namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>
    /// data of a shaded block or line with a color gradient
    /// </summary>
    public class CShadeBlockData : INotifyPropertyChanged
    {
        private double m_fColorAngle;
        private bool m_bIsLine;
        /// <summary>
        /// The default colors are a half-transparent grey.
        /// </summary>
        private string m_strStartColor = "0x80C0C0C0";
        private string m_strEndColor = "0x80C0C0C0";
        private TPoint m_startPoint = new TPoint(0, 0);
        private TPoint m_endPoint = new TPoint(0, 0);

        public event PropertyChangedEventHandler PropertyChanged;

        public CShadeBlockData()
        {
        }

        /// <summary>
        /// the color at the start of the gradient
        /// </summary>
        public string startColor
        {
            get { return m_strStartColor; }
            set
            {
                if (m_strStartColor != value)
                {
                    m_strStartColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("startColor"));
                }
            }
        }

        /// <summary>
        /// the color at the end of the gradient
        /// </summary>
        public string endColor
        {
            get { return m_strEndColor; }
            set
            {
                if (m_strEndColor != value)
                {
                    m_strEndColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("endColor"));
                }
            }
        }

        /// <summary>
        /// the angle of the gradient
        /// </summary>
        public double colorAngle
        {
            get { return m_fColorAngle; }
            set
            {
                if (m_fColorAngle != value)
                {
                    m_fColorAngle = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("colorAngle"));
                }
            }
        }

        /// <summary>
        /// the start point of the block
        /// </summary>
        public TPoint startPoint
        {
            get { return m_startPoint; }
            set
            {
                // Points are compared by their coordinates, so setting an equal point raises no
                // event.
                if (m_startPoint.x != value.x || m_startPoint.y != value.y)
                {
                    m_startPoint = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("startPoint"));
                }
            }
        }

        /// <summary>
        /// the end point of the block
        /// </summary>
        public TPoint endPoint
        {
            get { return m_endPoint; }
            set
            {
                if (m_endPoint.x != value.x || m_endPoint.y != value.y)
                {
                    m_endPoint = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("endPoint"));
                }
            }
        }

        /// <summary>
        /// indicates if the block is drawn as a line
        /// </summary>
        public bool isLine
        {
            get { return m_bIsLine; }
            set
            {
                if (m_bIsLine != value)
                {
                    m_bIsLine = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("isLine"));
                }
            }
        }
    }
}

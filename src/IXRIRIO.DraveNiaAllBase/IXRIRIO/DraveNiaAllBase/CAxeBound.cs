using IXRIRIO.GARNOTEC;
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase {
    /// <summary>
    /// The class represents axe bound. It holds both X and Y axe domain.
    /// </summary>
    public class CAxeBound : IAxeBound, INotifyPropertyChanged
    {
        private IAxeCore m_XAxeCore;
        private IAxeCore m_YAxeCore;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Changes are detected by reference equality. The event fires only on an actual change,
        /// and the return value tells whether one happened.
        /// </summary>
        private bool setNewValue(ref IAxeCore a_member, IAxeCore a_NewValue, string a_strMemberName)
        {
            if (a_member != a_NewValue)
            {
                a_member = a_NewValue;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(a_strMemberName));
                return true;
            }
            return false;
        }
        /// <summary>
        /// The property which stores X axe core.
        /// </summary>
        public IAxeCore xAxeCore
        {
            get { return m_XAxeCore; }
            set
            {
                setNewValue(ref m_XAxeCore, value, "xAxeCore");
            }
        }
        /// <summary>
        /// The property which stores Y axe core.
        /// </summary>
        public IAxeCore yAxeCore
        {
            get { return m_YAxeCore; }
            set
            {
                setNewValue(ref m_YAxeCore, value, "yAxeCore");
            }
        }
    }
}

namespace IXRIRIO.DraveNiaAllBase {
    /// <summary>
    /// An exported text data.
    /// </summary>
    public class CAxeBoundTextData : INotifyPropertyChanged {
        /// <summary>
        /// Every setter raises PropertyChanged only when the value actually changes, with the
        /// property's name.
        /// </summary>
        private string m_strText = "";
        /// <summary>
        /// The property which stores the text of text data.
        /// </summary>
        public string text
        {
            get { return m_strText; }
            set
            {
                if (m_strText != value)
                {
                    m_strText = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("text"));
                }
            }
        }
        private TPoint m_point;
        /// <summary>
        /// The property which stores the position of owner point of text data.
        /// </summary>
        public TPoint point
        {
            get { return m_point; }
            set
            {
                // Points are compared by coordinates, so assigning an equal point raises no event.
                if (m_point.x!=value.x || m_point.y != value.y)
                {
                    m_point = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("point"));
                }
            }
        }
        private double m_fFontSize = 12;
        /// <summary>
        /// The property which stores the font size of text data.
        /// </summary>
        public double fontSize
        {
            get { return m_fFontSize; }
            set
            {
                if (m_fFontSize != value)
                {
                    m_fFontSize = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("fontSize"));
                }
            }
        }
        private string m_strFontFamiliy = "Tahoma";
        /// <summary>
        /// The property which stores the font name of text data.
        /// </summary>
        public string fontFamily
        {
            get { return m_strFontFamiliy; }
            set
            {
                if (m_strFontFamiliy != value)
                {
                    m_strFontFamiliy = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("fontFamily"));
                }
            }
        }
        private string m_strColor = "0xFF000000";
        /// <summary>
        /// The property which stores the color of text data.
        /// </summary>
        public string color
        {
            get { return m_strColor; }
            set
            {
                if (m_strColor != value)
                {
                    m_strColor = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("color"));
                }
            }
        }
        private bool m_bAnchorBottom;
        /// <summary>
        /// The property which stores whether the text data is anchored by its bottom or upper part.
        /// </summary>
        public bool anchorBottom
        {
            get { return m_bAnchorBottom; }
            set
            {
                if (m_bAnchorBottom != value)
                {
                    m_bAnchorBottom = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("anchorBottom"));
                }
            }
        }
        private double m_fRotationAngle = 0;
        /// <summary>
        /// The property which stores text data's angle in degrees.
        /// </summary>
        public double rotationAngle
        {
            get { return m_fRotationAngle; }
            set
            {
                if (m_fRotationAngle != value)
                {
                    m_fRotationAngle = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("rotationAngle"));
                }
            }
        }
        private bool m_bAvoidClipping = false;

        /// <summary>
        /// The property specifying whether the bead number should be aligned to be fully visible (do not be clipped).
        /// </summary>
        public bool avoidClipping
        {
            get { return m_bAvoidClipping; }
            set
            {
                if (m_bAvoidClipping != value)
                {
                    m_bAvoidClipping = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("avoidClipping"));
                }
            }
        }
        private string m_strToolTip = "";

        public string toolTip
        {
            get { return m_strToolTip; }
            set
            {
                if (m_strToolTip != value)
                {
                    m_strToolTip = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("toolTip"));
                }
            }
        }

        /// <summary>
        /// A constructor
        /// </summary>
        public CAxeBoundTextData() {
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

namespace IXRIRIO.DraveNiaAllBase {
    /// <summary>
    /// The class represents graph's metadata.
    /// </summary>
    public class CBarGraphData : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Replacing the collection raises "values". Adding or removing items raises only the
        /// collection's own events.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<TBarGraphValue> m_values = new System.Collections.ObjectModel.ObservableCollection<TBarGraphValue>();

        public System.Collections.ObjectModel.ObservableCollection<TBarGraphValue> values {
            get { return m_values; }
            set {
                if (m_values != value)
                {
            m_values = value;
            if(PropertyChanged!=null)
              PropertyChanged(this, new PropertyChangedEventArgs("values"));
            }
            }
        }


        /// <summary>
        /// The colour is kept as a string and compared as text, so two spellings of the same colour
        /// count as different.
        /// </summary>
        private string m_strBorderColor = "0x00000000";

        public string borderColor {
            get { return m_strBorderColor; }
            set {
                if (m_strBorderColor != value)
                {
                    m_strBorderColor = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("borderColor"));
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CBarGraphData() {
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.BaseLayoutEngine
{
    /// <summary>
    /// The needle of a gauge: an image that turns about its centre (RenderTransform set from the
    /// layout's properties); the layout sets its picture through imageSource.
    /// </summary>
    public class CNeedle : Image
    {
        public CNeedle()
        {
            Stretch = Stretch.None;
            RenderTransformOrigin = new Point(0.5, 0.5);
        }

        public ImageSource imageSource
        {
            get { return Source; }
            set { Source = value; }
        }
    }
}

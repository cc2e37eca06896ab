using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Control
{
    /// <summary>
    /// The icons of the execution view's tool bar. The source holds no image files for them: each is a
    /// blank 1x1 placeholder.
    /// </summary>
    public static class CTestIconController
    {
        public static readonly ImageSource m_AddTest = CreatePlaceholder();
        public static readonly ImageSource m_ReloadAll = CreatePlaceholder();
        public static readonly ImageSource m_SettingsVertical = CreatePlaceholder();

        /// <summary>A frozen transparent 1x1 bitmap.</summary>
        public static ImageSource CreatePlaceholder()
        {
            BitmapSource bitmap = BitmapSource.Create(1, 1, 96, 96, PixelFormats.Bgra32, null, new byte[4], 4);
            bitmap.Freeze();
            return bitmap;
        }
    }
}

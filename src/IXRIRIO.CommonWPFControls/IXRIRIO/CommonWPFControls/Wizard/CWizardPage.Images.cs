using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.CommonWPFControls.Wizard
{
    /// <summary>
    /// The two pictures a wizard page shows beside its content (the pages of the UDO device selection wizard of part 072
    /// set them): a logo (e.g. the device picture) and a border picture.
    /// </summary>
    public partial class CWizardPage
    {
        public static readonly DependencyProperty logoImageSourceProperty = DependencyProperty.Register("logoImageSource", typeof(ImageSource), typeof(CWizardPage), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty borderImageSourceProperty = DependencyProperty.Register("borderImageSource", typeof(ImageSource), typeof(CWizardPage), new FrameworkPropertyMetadata(null));

        public ImageSource logoImageSource
        {
            get { return (ImageSource)GetValue(logoImageSourceProperty); }
            set { SetValue(logoImageSourceProperty, value); }
        }

        public ImageSource borderImageSource
        {
            get { return (ImageSource)GetValue(borderImageSourceProperty); }
            set { SetValue(borderImageSourceProperty, value); }
        }
    }
}

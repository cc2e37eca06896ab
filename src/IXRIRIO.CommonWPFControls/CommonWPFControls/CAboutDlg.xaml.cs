namespace IXRIRIO.CommonWPFControls;

using System;
using System.Diagnostics; // for Process.Start
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection; // for Assembly
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media; // for RenderCapability
using Microsoft.Win32; // for Registry

using IXRIRIO.PureBaseTools;

/// <summary>
/// Interaction logic for CAboutDlg.xaml.
/// </summary>
public partial class CAboutDlg : Window
{
    /// <summary>
    /// Registered with a default of false; the public wrapper only forwards to GetValue and
    /// SetValue, so a value set through a binding or style is the one the wrapper returns.
    /// </summary>
    public static readonly DependencyProperty showHomepageLinkProperty =
        DependencyProperty.Register(
            "showHomepageLink",
            typeof(bool),
            typeof(CAboutDlg),
            new UIPropertyMetadata(false));

    /// <summary>
    /// Gets or sets the showHomepageLink of this <see cref="CAboutDlg"/>.
    /// </summary>
    public bool showHomepageLink
    {
        get => (bool)GetValue(showHomepageLinkProperty);
        set => SetValue(showHomepageLinkProperty, value);
    }

    /// <summary>
    /// Gets or sets the path to the registry entry data.
    /// </summary>
    public string? SITRegistryPath { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="CAboutDlg"/> class.
    /// </summary>
    public CAboutDlg()
    {
        InitializeComponent();

        // Makes this window the binding source for its XAML, so elements can bind to properties
        // such as showHomepageLink without naming a source.
        DataContext = this;

        // Runs after InitializeComponent so the named elements already exist when the translation
        // pass reaches them.
        CWPFCommonLanguages.rm.translateObject(this);
    }

    /// <summary>
    /// Sets the rendertier of the dialog.
    /// </summary>
    private void setRenderTier()
    {
        // RenderCapability.Tier keeps the tier number in its high word, so shifting by 16 yields
        // 0, 1 or 2.
        int tierPartInVersion = RenderCapability.Tier >> 16;

        // A nonzero DisableHWAcceleration value under the current user's WPF graphics key forces
        // software rendering, so the tier is then reported as 0 whatever the hardware offers; a
        // missing key or value leaves the tier from RenderCapability unchanged.
        RegistryKey? hardwareAccelerationRegKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Avalon.Graphics");
        if (hardwareAccelerationRegKey != null)
        {
            object gpuRenderingOverrideObject = hardwareAccelerationRegKey.GetValue("DisableHWAcceleration");
            if (gpuRenderingOverrideObject != null)
            {
                int gpuRenderingOverride = (int)gpuRenderingOverrideObject;
                if (gpuRenderingOverride != 0)
                {
                    tierPartInVersion = 0;
                }
            }
            hardwareAccelerationRegKey.Close();
        }

        // Tier 0 is shown red, tier 1 yellow and anything higher green, each with its localized
        // text.
        if (tierPartInVersion == 0)
        {
            m_ctrlRenderTierTextBox.Text = CWPFCommonLanguages.rm.getString("strTier0Rendering");
            m_ctrlRenderTierTextBox.Background = Brushes.Red;
        }
        else if (tierPartInVersion == 1)
        {
            m_ctrlRenderTierTextBox.Text = CWPFCommonLanguages.rm.getString("strTier1Rendering");
            m_ctrlRenderTierTextBox.Background = Brushes.Yellow;
        }
        else
        {
            m_ctrlRenderTierTextBox.Text = CWPFCommonLanguages.rm.getString("strTier2Rendering");
            m_ctrlRenderTierTextBox.Background = Brushes.LightGreen;
        }
    }

    /// <summary>
    /// Sets the product description of the current program.
    /// </summary>
    private void setProductDesc()
    {
        // Only the first AssemblyDescriptionAttribute is used; without one, the text block keeps
        // whatever the XAML gave it.
        object[] desc = Assembly.GetEntryAssembly()!.GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
        if ((desc != null) && (desc.Length > 0))
        {
            this.m_ctrlDescTextBlock.Text = ((System.Reflection.AssemblyDescriptionAttribute)desc[0]).Description;
        }
    }

    /// <summary>
    /// Sets the product name, based on the assembly product attribute.
    /// </summary>
    private void setProductName()
    {
        // An entry assembly without AssemblyProductAttribute leaves the product text as it was;
        // setBetaAssembiesList appends to this text afterwards.
        object[] productName = Assembly.GetEntryAssembly()!.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
        if ((productName != null) && (productName.Length > 0))
        {
            this.m_ctrlProductTextBlock.Text = ((System.Reflection.AssemblyProductAttribute)productName[0]).Product;
        }
    }

    /// <summary>
    /// Sets the .NET version of this program.
    /// </summary>
    private void setCLRVersion()
    {
        // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, giving "(32 Bit)" or "(64
        // Bit)" after the runtime description.
        m_ctrlNetVersionTextBox.Text = RuntimeInformation.FrameworkDescription + " (" + (IntPtr.Size * 8).ToString() + " Bit)";
    }

    /// <summary>
    /// Sets the version to the version of this program.
    /// </summary>
    private void setVersion()
    {
        if (string.IsNullOrEmpty(SITRegistryPath))
        {
            Assembly myself = Assembly.GetEntryAssembly()!;
            m_ctrlProgramVersionTextBox.Text = "v" + myself.GetName().Version!.ToString();
        }
        else
        {
            RegistryKey? regpath = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\IXRIRIO AG\SIT\" + SITRegistryPath);
            if (regpath == null)
            {
                // The 32-bit registry view under Wow6432Node is tried when the native view has no
                // such key; if neither exists the version text stays untouched.
                regpath = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\IXRIRIO AG\SIT\" + SITRegistryPath);
            }

            if (regpath != null)
            {
                // The Version value is read as an integer, the key is closed since nothing else is
                // read from it, and splitVersionParts decodes the number.
                int versionRaw = (int)regpath.GetValue("Version")!;
                regpath.Close();

                Version version = splitVersionParts(versionRaw);
                m_ctrlProgramVersionTextBox.Text = "v" + version.Major + "." + version.Minor + "." + version.Build;
            }
        }
    }

    /// <summary>
    /// Splits a packed decimal version number into major, minor and build, picking the digit layout
    /// by magnitude. For example 123456789 gives 1.234.56789 through the first branch, and 102003
    /// gives 1.2.3 through the last, where the lowest three digits are the build and the next two
    /// the minor.
    /// </summary>
    private static Version splitVersionParts(int a_nVersion)
    {
        if (a_nVersion >= 100000000)
        {
            return new Version(a_nVersion / 100000000, (a_nVersion % 100000000) / 100000, (a_nVersion % 100000));
        }
        else if (a_nVersion >= 1000000)
        {
            return new Version(a_nVersion / 10000000, (a_nVersion % 10000000) / 100000, (a_nVersion % 100000));
        }
        else
        {
            return new Version(a_nVersion / 100000, (a_nVersion % 100000) / 1000, (a_nVersion % 1000));
        }
    }

    /// <summary>
    /// Sets the copyright string.
    /// </summary>
    private void setCopyright()
    {
        object[] company = Assembly.GetEntryAssembly()!.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
        if ((company != null) && (company.Length > 0))
        {
            this.m_ctrlCopyRightLabel.Text = ((System.Reflection.AssemblyCopyrightAttribute)company[0]).Copyright;
        }
    }

    /// <summary>
    /// We want to open the home page when the user clicks the hyperlink.
    /// </summary>
    private void m_ctrlHomePageIxririoHyperlink_Click(object sender, RoutedEventArgs e)
    {
        // UseShellExecute hands the URI to the shell so it opens in the default browser instead of
        // being started as an executable file.
        Process.Start(new ProcessStartInfo(m_ctrlHomePageIxririoHyperlink.NavigateUri.ToString()) { UseShellExecute = true });
    }

    /// <summary>
    /// Fills all Dll-names that are beta versions to the list.
    /// </summary>
    private void setBetaAssembiesList()
    {
        // Stays empty when the app domain is not beta, so the append at the end leaves the product
        // name unchanged.
        string addStr = "";

        if (BetaVersionAttribute.isBetaAppDomain())
        {
            m_ctrlBetaAssembliesTextBlock.Visibility = Visibility.Visible;
            m_ctrlBetaAssembliesListBox.Visibility = Visibility.Visible;
            
            addStr = " BETA";

            // Only assemblies already loaded when the dialog loads are checked; any loaded later
            // are not listed.
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies)
            {
                if (BetaVersionAttribute.isAssemblyBeta(assembly))
                {
                    string assemblyInfo = assembly.ToString();

                    // Location is empty for assemblies loaded from memory, so File.Exists fails
                    // and the entry is listed without a date.
                    string assemblyPath = assembly.Location;

                    if (File.Exists(assemblyPath))
                    {
                        FileInfo assemblyFile = new FileInfo(assemblyPath);
                        DateTime lastUpdate = assemblyFile.LastWriteTime;

                        // The file's last write time is appended as a short date in the current
                        // culture.
                        assemblyInfo += ", Date=" + lastUpdate.Date.ToShortDateString();
                    }

                    m_ctrlBetaAssembliesListBox.Items.Add(assemblyInfo);
                }
            }

        } // IF is beta application

        // Has to run after setProductName, which would otherwise overwrite the " BETA" suffix.
        m_ctrlProductTextBlock.Text += addStr;
    }

    /// <summary>
    /// Appends the text of SourceCodeRevisionAttribute in parentheses to the version text, so it
    /// has to run after setVersion.
    /// </summary>
    private void setSourceCodeRev()
    {
        object[] att = Assembly.GetEntryAssembly()!.GetCustomAttributes(typeof(SourceCodeRevisionAttribute), false);
        if (att.Length > 0)
        {
            SourceCodeRevisionAttribute scr = (SourceCodeRevisionAttribute)att[0];

            m_ctrlProgramVersionTextBox.Text += " (" + scr.sourceCodeRevInfo + ")";
        }
    }

    /// <summary>
    /// Executed after loading the window.
    /// </summary>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
        // setBetaAssembiesList appends to the product text and setSourceCodeRev to the version
        // text, so both run after the setters that write those texts.
        setCopyright();
        setVersion();
        setCLRVersion();
        setProductName();
        setProductDesc();
        setRenderTier();
        setBetaAssembiesList();
        setSourceCodeRev();
    }
}

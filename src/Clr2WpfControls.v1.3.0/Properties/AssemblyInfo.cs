using System.Reflection;

// The version the component's pack URIs name (CClr2WpfControlsResources.CCLR2WPFCONTROLS_COMPONENT_IDENTIFIER).
[assembly: AssemblyTitle("Clr2WpfControls.v1.3.0")]
[assembly: AssemblyVersion("1.3.0.6855")]
[assembly: AssemblyFileVersion("1.3.0.6855")]

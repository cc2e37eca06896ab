using System.Reflection;

// the version the pack:// URIs of the UDO user interface name
[assembly: AssemblyVersion("1.3.0.6855")]
[assembly: AssemblyFileVersion("1.3.0.6855")]

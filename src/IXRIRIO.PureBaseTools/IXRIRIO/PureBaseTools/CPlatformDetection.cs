using System.Runtime.InteropServices;

namespace IXRIRIO.PureBaseTools;

/// <summary>Which platform the program runs on; the worker threads and timers choose their Windows or portable path by it.</summary>
public static class CPlatformDetection
{
    public static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

    public static bool IsUwp => false;
}

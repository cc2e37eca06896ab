using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;

namespace IXRIRIO.Common
{
  #region Using directives.
  // ----------------------------------------------------------------------------

  using System;

  // ----------------------------------------------------------------------------
  #endregion

  /// <summary>The CAssemblyResolver class adds custom assembly resolving.</summary>
  #region CAssemblyResolver
  // ----------------------------------------------------------------------------

  public sealed /* partial */ class CAssemblyResolver : IDisposable
  {

    #region Constants (1)

    /// <summary>True, if the sub directories are included per default; otherwise, false.</summary>
    private const bool IS_SUB_DIRECTORY_INCLUDING_ENABLED_DEFAULT_VALUE = true;

    #endregion

    #region Fields (2)

    /// <summary>
    /// Used by searchAssemblyInDirectory to decide whether the search descends recursively into
    /// every sub directory of each search path.
    /// </summary>
    private bool m_bIsSubDirectoryIncludingEnabled = IS_SUB_DIRECTORY_INCLUDING_ENABLED_DEFAULT_VALUE;
    /// <summary>This field stores the search path.</summary>
    private String[] m_strSearchPaths = null;

    #endregion

    #region Construction and Destruction (4)

    /// <summary>Constructs a new CAssemblyResolver object and initializes the mandatory fields.</summary>
    /// <param name="a_strSearchPath">The search path.</param>
    #region CAssemblyResolver(String)
    // ------------------------------------------------------------------------

    [DebuggerStepThrough]
    public CAssemblyResolver(String a_strSearchPath) : this(new String[] { a_strSearchPath }, IS_SUB_DIRECTORY_INCLUDING_ENABLED_DEFAULT_VALUE)
    {
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Constructs a new CAssemblyResolver object and initializes the mandatory fields.</summary>
    /// <param name="a_strSearchPaths">An array of search paths.</param>
    /// <exception cref="ArgumentNullException">If 'a_strSearchPaths' is null.</exception>
    #region CAssemblyResolver(String[])
    // ------------------------------------------------------------------------

    [DebuggerStepThrough]
    public CAssemblyResolver(String[] a_strSearchPaths) : this(a_strSearchPaths, IS_SUB_DIRECTORY_INCLUDING_ENABLED_DEFAULT_VALUE)
    {
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Constructs a new CAssemblyResolver object and initializes the mandatory fields.</summary>
    /// <param name="a_strSearchPath">The search path.</param>
    /// <param name="a_bIsSubDirectoryIncludingEnabled">True, if sub directories will be searched too;
    /// otherwise, false.</param>
    #region CAssemblyResolver(String, Boolean)
    // ------------------------------------------------------------------------

    [DebuggerStepThrough]
    public CAssemblyResolver(String a_strSearchPath, Boolean a_bIsSubDirectoryIncludingEnabled) : this(new String[] { a_strSearchPath }, a_bIsSubDirectoryIncludingEnabled)
    {
    }

    // ------------------------------------------------------------------------
    #endregion
    
    /// <summary>Constructs a new CAssemblyResolver object and initializes the mandatory fields.</summary>
    /// <param name="a_strSearchPaths">An array of search paths.</param>
    /// <param name="a_bIsSubDirectoryIncludingEnabled">True, if sub directories will be searched too;
    /// otherwise, false.</param>
    /// <exception cref="ArgumentNullException">If 'a_strSearchPaths' is null.</exception>
    #region CAssemblyResolver(String[], Boolean)
    // ------------------------------------------------------------------------

    public CAssemblyResolver(String[] a_strSearchPaths, Boolean a_bIsSubDirectoryIncludingEnabled)
    {
      // If some parameters are null, Customer ERROR!
      if (a_strSearchPaths == null)
      {
        // The message string lands in the parameter-name slot of ArgumentNullException, because
        // the single-argument constructor takes the parameter name.
        throw new ArgumentNullException("The search paths may not be null!");
      }

      // The array is kept by reference, so later changes the caller makes to its elements change
      // where lookups go.
      m_strSearchPaths = a_strSearchPaths;
      m_bIsSubDirectoryIncludingEnabled = a_bIsSubDirectoryIncludingEnabled;

      // Add the event handler for resolving assemblies.
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
    }

    // ------------------------------------------------------------------------
    #endregion

    #endregion
    
    #region Methods (3)

    /// <summary>Handles the AssemblyResolve event of the CurrentDomain control.</summary>
    /// <param name="a_sender">The source of the event.</param>
    /// <param name="a_resolveEventArgs">The <see cref="ResolveEventArgs"/> 
    /// instance containing the event data.</param>
    /// <returns>The resolved assembly or null, if it could not be found.</returns>
    #region CurrentDomain_AssemblyResolve
    // ------------------------------------------------------------------------

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    private Assembly CurrentDomain_AssemblyResolve(object a_sender, ResolveEventArgs a_resolveEventArgs)
    {
      try
      {
        AssemblyName assemblyName = new AssemblyName(a_resolveEventArgs.Name);
        String strFullFilePathName = null;

        // Search the assembly.
        foreach (string strSearchPath in m_strSearchPaths)
        {
          try
          {
            strFullFilePathName = searchAssemblyInDirectory(assemblyName.Name, strSearchPath);
          }
          catch
          {
            continue;
          }
          if (!String.IsNullOrEmpty(strFullFilePathName))
          {
            // LoadFrom loads whatever file matched the simple name, even if its version differs
            // from the one requested.
            return Assembly.LoadFrom(strFullFilePathName);
          }
        }
      }
      catch
      {
      }

      // Null signals to the runtime that this handler could not resolve the assembly.
      return null;
    }

    // --------------------------------------------------------------------------
    #endregion

    /// <summary>Disposes all resources.</summary>
    #region Dispose
    // ----------------------------------------------------------------------------

    public void Dispose()
    {
    // Remove the event handler for resolving assemblies.
    AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
    }

    // ----------------------------------------------------------------------------
    #endregion

    /// <summary>Searches the assembly in the directory and, if enabled, in its sub directories.</summary>
    /// <param name="a_strAssemblyName">The assembly name.</param>
    /// <param name="a_strDirectoryName">The search directory.</param>
    /// <returns>The assemblies full name..</returns>
    #region searchAssemblyInDirectory
    // ----------------------------------------------------------------------------

    private String searchAssemblyInDirectory(string a_strAssemblyName, String a_strDirectoryName)
    {
      String strFullFilePathName;

      // Try with a DLL first.
      strFullFilePathName = strFullFilePathName = Path.Combine(a_strDirectoryName, a_strAssemblyName + ".dll");
      // ".dll" is tried before ".exe", so when both exist in one directory the DLL is loaded.
      if (File.Exists(strFullFilePathName))
      {
        return strFullFilePathName;
      }

      // Try with a EXE then.
      strFullFilePathName = Path.Combine(a_strDirectoryName, a_strAssemblyName + ".exe");
      if (File.Exists(strFullFilePathName))
      {
        return strFullFilePathName;
      }

      // The search is depth-first. Files in the current directory always win over those in sub
      // directories, and sub directories are visited in the order Directory.GetDirectories returns
      // them.
      if (m_bIsSubDirectoryIncludingEnabled)
      {
        // Throws if the directory does not exist or is not accessible. The exception reaches the
        // caller, which skips this search path and continues with the next one.
        foreach (string strSubDirectoryName in Directory.GetDirectories(a_strDirectoryName))
        {
          strFullFilePathName = searchAssemblyInDirectory(a_strAssemblyName, strSubDirectoryName);
          if (!String.IsNullOrEmpty(strFullFilePathName))
          {
            return strFullFilePathName;
          }
        }
      }

      // Null means not found here, and the caller's IsNullOrEmpty check treats it as a miss.
      return null;
    }

    // ----------------------------------------------------------------------------
    #endregion

    #endregion
  }

  // ----------------------------------------------------------------------------
  #endregion
}

using System;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// Application services a database function can also be presented through (used by the function libraries, e.g.
  /// a view usable from the command line, a calculation that needs no user interface).
  /// </summary>
  [Flags]
  public enum TApplicationServices
  {
    None = 0,
    NoUI = 1,
    CommandLine = 2
  }

  /// <summary>
  /// Marks a database function with the additional application services it supports.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
  public sealed class AdditionalPresentationAttribute : Attribute
  {
    public AdditionalPresentationAttribute(TApplicationServices a_services)
    {
      services = a_services;
    }

    public TApplicationServices services { get; private set; }
  }
}

using System;
using System.ComponentModel;

namespace IXRIRIO.CoreObjects
{
  /// <summary>Raised before a parameter value changes; setting Cancel keeps the old value.</summary>
  public delegate void TBeforeParameterValueChangedDelegate(object sender, CancelEventArgs e);
  /// <summary>Raised after a parameter value changed.</summary>
  public delegate void TParameterValueChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised when a value was set again without a change.</summary>
  public delegate void TParameterValueNotChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised after a parameter flag changed.</summary>
  public delegate void TParameterFlagsChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised after the error message of a parameter changed.</summary>
  public delegate void TErrorMessageChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised after the icon index of a parameter changed.</summary>
  public delegate void TIconIndexChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised after the flags of a directory changed.</summary>
  public delegate void TDirectoryFlagsChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised after the flags of a separator changed.</summary>
  public delegate void TSeparatorFlagsChangedDelegate(object sender, EventArgs e);
  /// <summary>Raised after the flags of a tree node changed.</summary>
  public delegate void TTreeFlagsChangedDelegate(object sender, EventArgs e);
}

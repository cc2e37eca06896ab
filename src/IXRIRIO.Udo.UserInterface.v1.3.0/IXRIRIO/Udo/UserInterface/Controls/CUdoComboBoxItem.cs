using System;
using System.Windows.Media;
using System.Windows;

namespace IXRIRIO.Udo.UserInterface.Controls
{
  /// <summary>
  /// Helper class to store items in a combobox as we need it
  /// </summary>
  class CUdoComboboxItem
  {
    /// <summary>
    /// Returns true if this item has an image.
    /// </summary>
    public bool hasImage
    {
      get
      {
        return this.image != null;
      }
    }

    /// <summary>
    /// Image.
    /// </summary>
    public ImageSource image { get; set; }

    /// <summary>
    /// Index of the item in the combo box.
    /// </summary>
    public int index { get; set; }

    /// <summary>
    /// Name of the item.
    /// </summary>
    public string name { get; set; }
    
    /// <summary>
    /// Text alignment.
    /// </summary>
    public HorizontalAlignment textAlignment { get; set; }
  }

  /// <summary>
  /// This class provides a single entry item for the sample tooltip that can fill a
  /// whole tooltip of CUdoComboBox.
  /// </summary>
  public class CUdoComboBoxToolTipEntry
  {
    /// <summary>
    /// Name of the current item. This string can be shown under the tooltip image.
    /// </summary>
    public string name { get; set; }

    /// <summary>
    /// Image of the current item. This image can be shown in the tooltip.
    /// </summary>
    public ImageSource image { get; set; }

    /// <summary>
    /// True if <see cref="image"/> is not null.
    /// </summary>
    public bool hasImage
    {
      get
      {
        return this.image != null;
      }
    }

    /// <summary>
    /// Equals operator. Only calculates equality between two instances (both
    /// the name and the image have to be equal).
    /// </summary>
    public override bool Equals(object obj)
    {
      // Images are compared by reference, so two equal-looking images from different sources are
      // unequal.
      if (obj is CUdoComboBoxToolTipEntry)
      {
        CUdoComboBoxToolTipEntry entry = (CUdoComboBoxToolTipEntry)obj;

        if (entry.name != this.name)
        {
          return false;
        }

        if (entry.image != this.image)
        {
          return false;
        }
        
        return true;
      }

      // For objects of other types this falls back to reference equality and so returns false.
      return base.Equals(obj);
    }

    /// <summary>
    /// This method figures out the hash code for the current class. It does that
    /// by combining hash codes of the current instance.
    /// </summary>
    public override int GetHashCode()
    {
      // Summing the two hashes keeps equal entries equal: same name and same image reference give
      // the same sum; a null name or image adds 0.
      int nHash = 0;

      if (this.hasImage)
      {
        nHash += this.image.GetHashCode();
      }
      if (this.name != null)
      {
        nHash += this.name.GetHashCode();
      }

      return nHash;
    }
  }
}

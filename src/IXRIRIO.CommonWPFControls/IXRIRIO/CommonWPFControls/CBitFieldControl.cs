namespace IXRIRIO.CommonWPFControls;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

/// <summary>
/// Defines an item which is held by <see cref="CBitFieldControl"/>.
/// </summary>
public class CBitFieldItem : DependencyObject
{
    /// <summary>
    /// Gets or sets whether the <see cref="CBitFieldItem"/> should be highlighted.
    /// </summary>
    public bool isHighlighted
    {
        get { return (bool)GetValue(isHighlightedProperty); }
        // The setter is internal, so only code in this assembly can change the highlight; bindings
        // and callers outside can only read it.
        internal set { SetValue(isHighlightedProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="isHighlighted"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty isHighlightedProperty = DependencyProperty.Register("isHighlighted", typeof(bool), typeof(CBitFieldItem), new FrameworkPropertyMetadata(false));

    /// <summary>
    /// Used to visualize whether the <see cref="CBitFieldItem"/> has state: Checked (true), Unchecked (false) or Undefined (null).
    /// </summary>
    public bool? isSet
    {
        // Null is a real state here (Undefined), so the nullable cast must stay; a plain bool cast
        // would throw on the null default.
        get { return (bool?)GetValue(isSetProperty); }
        set { SetValue(isSetProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="isSet"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty isSetProperty = DependencyProperty.Register("isSet", typeof(bool?), typeof(CBitFieldItem), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Used to visualize whether the <see cref="CBitFieldItem"/> has state: Checked (true), Unchecked (false) or Undefined (null). In this case, it is hovered.
    /// </summary>
    public bool? isSetHovered
    {
        get { return (bool?)GetValue(isSetHoveredProperty); }
        set { SetValue(isSetHoveredProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="isSetHovered"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty isSetHoveredProperty = DependencyProperty.Register("isSetHovered", typeof(bool?), typeof(CBitFieldItem), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Gets or sets the margin of the <see cref="CBitFieldItem"/>.
    /// </summary>
    public Thickness margin
    {
        get { return (Thickness)GetValue(marginProperty); }
        set { SetValue(marginProperty, value); }
    }

    /// <summary>
    /// Identifies the <see cref="margin"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty marginProperty = DependencyProperty.Register("margin", typeof(Thickness), typeof(CBitFieldItem), new FrameworkPropertyMetadata(new Thickness(0)));

    /// <summary>
    /// The text of the tool tip. No tool tip is shown if the text is null or contains only an empty string.
    /// </summary>
    public string? toolTipText { get; set; }
}

/// <summary>
/// Provides a converter which is capable of returning the 
/// corresponding background color of a <see cref="CBitFieldItem"/>.
/// </summary>
public class CBitFieldItemStateToBackgroundConverter : IValueConverter
{
    /// <summary>
    /// Gets or sets the background brush used for <see cref="CBitFieldItem"/> with 
    /// property isSet = true.
    /// </summary>
    public Brush bitFieldItemIsSetBrush { get; set; }

    /// <summary>
    /// Gets or sets the background brush used for <see cref="CBitFieldItem"/> with 
    /// property isSet = false.
    /// </summary>
    public Brush bitFieldItemIsNotSetBrush { get; set; }

    /// <summary>
    /// Gets or sets the background brush used for <see cref="CBitFieldItem"/> with 
    /// property isSet = undefined (null).
    /// </summary>
    public Brush bitFieldItemIsUndefinedBrush { get; set; }

    /// <summary>
    /// Converts from isSet property of <see cref="CBitFieldItem"/>, passed with 
    /// <paramref name="a_value"/> to a the background brush suitable for that <see cref="CBitFieldItem"/>.
    /// </summary>
    public object Convert(object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture)
    {
        // Null means Undefined; it is tested first because unboxing null to bool would throw.
        if (a_value == null)
        {
            return bitFieldItemIsUndefinedBrush;
        }
        else if ((bool)a_value)
        {
            return bitFieldItemIsSetBrush;
        }
        else
        {
            return bitFieldItemIsNotSetBrush;
        }
    }

    /// <summary>
    /// Not supported. Throws a <see cref="NotSupportedException"/> when invoked.
    /// </summary>
    /// <exception cref="NotSupportedException"/>
    public object ConvertBack(object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture)
    {
        throw new NotSupportedException();
    }
}

/// <summary>
/// Provides a converter which is capable of returning the corresponding hover background color
/// of a <see cref="CBitFieldItem"/>.
/// </summary>
public class CBitFieldItemStateToHoverBackgroundConverter : IValueConverter
{
    /// <summary>
    /// Gets or sets the background brush used for <see cref="CBitFieldItem"/> with 
    /// property isSet = true.
    /// </summary>
    public Brush bitFieldItemIsSetHoverBrush { get; set; }

    /// <summary>
    /// Gets or sets the background brush used for <see cref="CBitFieldItem"/> with 
    /// property isSet = false.
    /// </summary>
    public Brush bitFieldItemIsNotSetHoverBrush { get; set; }

    /// <summary>
    /// Gets or sets the background brush used for <see cref="CBitFieldItem"/> with 
    /// property isSet = undefined (null).
    /// </summary>
    public Brush bitFieldItemIsUndefinedHoverBrush { get; set; }

    /// <summary>
    /// Converts from isSetHovered property of <see cref="CBitFieldItem"/>,
    /// passed with <paramref name="a_value"/> to a the hover background brush suitable for that
    /// <see cref="CBitFieldItem"/>.
    /// </summary>
    public object Convert(object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture)
    {
        // Same three-way mapping as the non-hover converter, but the false case is tested before
        // true; the outcome is the same.
        if (a_value == null)
        {
            return bitFieldItemIsUndefinedHoverBrush;
        }
        else if ((bool)a_value == false)
        {
            return bitFieldItemIsNotSetHoverBrush;
        }
        else
        {
            return bitFieldItemIsSetHoverBrush;
        }
    }

    /// <summary>
    /// Not supported. Throws a <see cref="NotSupportedException"/> when invoked.
    /// </summary>
    /// <exception cref="NotSupportedException"></exception>
    public object ConvertBack(object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture)
    {
        throw new NotSupportedException();
    }
}

/// <summary>
/// Provides data for the <see cref="CBitFieldControl.highlightedIndexChanged"/> event.
/// </summary>
public class CHighlightedIndexChangedEventArgs : EventArgs
{
    /// <summary>
    /// Gets the new index of the currently highlighted item.
    /// </summary>
    public int highlightedIndex { get; private set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="CHighlightedIndexChangedEventArgs"/> class.
    /// </summary>
    public CHighlightedIndexChangedEventArgs(int a_nHighlightedIndex)
    {
        highlightedIndex = a_nHighlightedIndex;
    }
}

class CToolTipVisibilityConverter : IValueConverter
{
    /// <summary>
    /// Maps a tool-tip text to a visibility so that a null or empty text hides the tool tip; any
    /// non-string value also counts as empty.
    /// </summary>
    public object Convert(Object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture)
    {
        // The "as string" cast turns non-string input into null, so it collapses just like an
        // empty text.
        return string.IsNullOrEmpty(a_value as string)? Visibility.Collapsed : Visibility.Visible;
    }

    public object ConvertBack(Object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture)
    {
        throw new NotSupportedException();
    }
}

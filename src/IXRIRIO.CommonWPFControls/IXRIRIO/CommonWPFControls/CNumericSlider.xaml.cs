using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// A slider with a number box: Value lies in [Minimum, Maximum] and is rounded to decimalPlaces; a change made
  /// with the slider, the box or in code raises valueChangedEvent. Without a range set it takes 0..65535 with
  /// no decimals (a port number, a repetition count).
  /// </summary>
  public partial class CNumericSlider : UserControl
  {
    private int m_nDecimalPlaces;
    private bool m_bUpdating;

    public event EventHandler valueChangedEvent;

    public CNumericSlider()
    {
      InitializeComponent();
      m_ctrlSlider.Minimum = 0;
      m_ctrlSlider.Maximum = 65535;
      updateTextBox();
    }

    public double Minimum
    {
      get { return m_ctrlSlider.Minimum; }
      set { m_ctrlSlider.Minimum = value; updateTextBox(); }
    }

    public double Maximum
    {
      get { return m_ctrlSlider.Maximum; }
      set { m_ctrlSlider.Maximum = value; updateTextBox(); }
    }

    public double Value
    {
      get { return m_ctrlSlider.Value; }
      set { m_ctrlSlider.Value = Math.Round(value, m_nDecimalPlaces); updateTextBox(); }
    }

    public int decimalPlaces
    {
      get { return m_nDecimalPlaces; }
      set
      {
        m_nDecimalPlaces = Math.Max(0, value);
        m_ctrlSlider.SmallChange = Math.Pow(10, -m_nDecimalPlaces);
        updateTextBox();
      }
    }

    private void updateTextBox()
    {
      m_ctrlValueTextBox.Text = m_ctrlSlider.Value.ToString("F" + m_nDecimalPlaces, CultureInfo.CurrentCulture);
    }

    private void m_ctrlSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
    {
      if (m_bUpdating)
        return;

      m_bUpdating = true;
      // The slider itself is not snapped; its value is rounded to the shown decimals here.
      double fRounded = Math.Round(e.NewValue, m_nDecimalPlaces);
      if (fRounded != m_ctrlSlider.Value)
        m_ctrlSlider.Value = fRounded;
      m_bUpdating = false;

      updateTextBox();
      valueChangedEvent?.Invoke(this, EventArgs.Empty);
    }

    private void takeTextBoxValue()
    {
      double fValue;
      if (double.TryParse(m_ctrlValueTextBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out fValue))
        Value = fValue; // the slider clamps it to [Minimum, Maximum]
      else
        updateTextBox();
    }

    private void m_ctrlValueTextBox_LostFocus(object sender, RoutedEventArgs e)
    {
      takeTextBoxValue();
    }

    private void m_ctrlValueTextBox_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
        takeTextBoxValue();
    }
  }
}

using System;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreObjects.Consts;

namespace IXRIRIO.CoreDatabaseLogic
{
  /// <summary>
  /// Numeric parameter whose slots each hold either a parsed double or a raw text value; m_bIsFloat
  /// picks which of the two arrays is current for a slot.
  /// </summary>
  public abstract class CValueParameter : CBaseParameter, IBaseValueParameter
  {
    /// <summary>
    /// Bounds equal to the decimal range; a limit left at these bounds is treated as unbounded by
    /// checkValid and shown as infinity in range strings.
    /// </summary>
    private const double MIN_VALUE = -7.922816251426434E+28;
    private const double MAX_VALUE = 7.922816251426434E+28;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public double defaultConstMinValue { private get; set; } = MIN_VALUE;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public double defaultConstMaxValue { private get; set; } = MAX_VALUE;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public double defaultConstConversionFactor { private get; set; } = 1d;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public String defaultConstFormatEditValue { private get; set; } = "";

    /// <summary>
    /// One slot by default; the dimension setter replaces all three arrays together so they always
    /// share a length.
    /// </summary>
    private double[] m_fValue = new double[1];
    private string[] m_strValue = new string[1];
    private bool[] m_bIsFloat = new bool[1];
    public CValueParameter( CBaseParameterTable a_parameterTable ) : base(a_parameterTable)
    {
    }  

    public override double minValue
    {
      get
      {
        return defaultConstMinValue;
      }
    }
    public override double maxValue
    {
      get
      {
        return defaultConstMaxValue;
      }
    }

    public string formatConversion
    {
      get
      {
        // With no explicit format the decimals follow the factor, e.g. factor 0.01 gives
        // log10(100)=2 and "%1.2lf"; factor 0.5 gives ceil(0.301)=1.
        if (formatEditValue == "")
        {
          // A zero factor would make 1/factor infinite, so a fixed ten-decimal format is used
          // instead.
          if (conversionFactor == 0d)
            return "%1.10lf";
          return "%1." + Math.Max(0d, Math.Ceiling(Math.Log10(1d / Math.Abs(conversionFactor)))).ToString() + "lf";
        }
        else
          return formatEditValue;
      }
    }

    protected virtual double conversionFactor
    {
      get
      {
        return this.defaultConstConversionFactor;
      }
    }

    protected virtual string formatEditValue
    {
      get
      {
        return this.defaultConstFormatEditValue;
      }
    }

    public virtual double stepWidth
    {
      get
      {
        // Step is one unit in the last shown decimal, e.g. 2 places give 0.01.
        int dec = getDecimalPlaces();
        return 1d / (Math.Pow(10d, dec));
      }
    }

    public override TConvertInResult getProcessedFromRaw( string a_strRawValue )
    {
      double dValue;
      if (CMathHelper.tryParseDouble(a_strRawValue, out dValue))
      {
        // Displayed value is raw times factor; text that does not parse is passed through
        // unchanged.
        dValue *= conversionFactor;
        return new TConvertInResult(dValue,formatConversion, iconIndex);
      }
      else
      {
        return new TConvertInResult(a_strRawValue);
      }
    }
    public override String getRawFromProcessed( string a_strProcValue )
    {
      double dValue;
      // A format ending in x means the displayed value is hex, so it is parsed as an integer
      // before dividing by the factor.
      if (formatConversion[formatConversion.Length - 1].ToString().ToLower() == "x")
      {
        long n;
        if( CMathHelper.tryParseHex(a_strProcValue, out n) == false )
          return a_strProcValue;
        else
          return ((double)(n / conversionFactor)).ToString("r", System.Globalization.NumberFormatInfo.InvariantInfo);
      }
      else
      {
        if( CMathHelper.tryParseDouble(a_strProcValue, out dValue) == false )
          return a_strProcValue;
        else
          return ((double)(dValue / conversionFactor)).ToString("r", System.Globalization.NumberFormatInfo.InvariantInfo);
      }
    }

    public override int dimension
    {
      get
      {
        return base.dimension;
      }
      set
      {
        base.dimension = value;
        // Arrays are only reallocated when dimension grows past 1, and reallocation drops every
        // stored value.
        if( this.dimension > 1 )
        {
          m_fValue = new double[this.dimension];
          m_strValue = new String[this.dimension];
          m_bIsFloat = new bool[this.dimension];
        }
      }
    }

    public override void setRawValue( string a_strRawValue, int a_nArrayIndex )
    {
      bool isFloat;
      double rawDouble;
      //Test, if value is float:
      isFloat = CMathHelper.tryParseDouble(a_strRawValue, out rawDouble);
      if ( isFloat )
      {
        //if a_strRawValue is a float, we call setDoubleValue
        setDoubleValue( rawDouble, a_nArrayIndex );
      }
      else
      {
        //process the value as a string
        if( a_strRawValue != m_strValue[a_nArrayIndex] || m_bIsFloat[a_nArrayIndex] ) //New value?
        {
          //Calls the to be implemented validation of the value, most notably, alterations that depend on other parameters
          if( !onBeforeParameterValueChanged() )
            return;

          //the value is flagged to be a string, not numeric
          m_bIsFloat[a_nArrayIndex] = false;
          //set our value
          m_strValue[a_nArrayIndex] = a_strRawValue;
          // rawDouble is whatever tryParseDouble left in it on failure and is only kept alongside
          // the text; getDoubleValue still returns 0 while the slot is text.
          m_fValue[a_nArrayIndex] = rawDouble;

          //flag our parameter being modified
          if( !modifiedFlag )
            modifiedFlag = true;

          //Internal validation
          checkValid(a_nArrayIndex);
          //BE VERY CAREFUL: Do not check for limits of "rawDouble" this is only the raw value and NOT the conversion applied!
          //sets flags and everything needed to respond to the new value.
          onParameterValueChanged();
        }
        else
        {          
          //Internal validation
          checkValid(a_nArrayIndex);
          // Validation still runs on an unchanged value so limit flags follow the current limits.
          onParameterValueNotChanged();
        }
      }
    }
    public override String getRawValue( int a_nArrayIndex )
    {
      if( m_bIsFloat[a_nArrayIndex] )
        return m_fValue[a_nArrayIndex].ToString("r", System.Globalization.NumberFormatInfo.InvariantInfo);
      else
      {
        //BE VERY CAREFUL: It is different from null and string.Empty which are all different states. Use getIsParameterInitialized
        if( m_strValue[a_nArrayIndex] == null ) return string.Empty;
        else return m_strValue[a_nArrayIndex];
      }
    }
    public override bool getIsParameterValueInitialized( int a_nArrayIndex )
    {
      // A text slot counts as initialized when it is non-null, so an empty string is initialized
      // while null is not.
      return ( m_bIsFloat[a_nArrayIndex] || m_strValue[a_nArrayIndex] != null );
    }

    public override double getDoubleValue( int a_nArrayIndex )
    {
      if( m_bIsFloat[a_nArrayIndex] )
        return m_fValue[a_nArrayIndex];
      else
        return 0d;
    }
    public override void setDoubleValue( double a_fValue, int a_nArrayIndex )
    {
      double precision = m_database.currentMainTable.precision;

      //Different value OR or it is a string previously?
      if ( a_fValue != m_fValue[a_nArrayIndex] || !m_bIsFloat[a_nArrayIndex] )
      {
        //call is validated, we change the value
        //It is allowed to change values inside, BUT REMEMBER THE CHECK OF ENDLESS LOOP!!!!
        if( !onBeforeParameterValueChanged() )
          return;

        //If the value was stored as string we remove the string value, to avoid rises and potentially different values
        m_strValue[a_nArrayIndex] = string.Empty;
        
        //BE CAREFUL here: this should define if the returned values don't change
        //only setDoubleValue: Check if pre_processed values are the same
        //only setRawValue: Check if both values processed are equal
        bool changedRaw = !m_bIsFloat[ a_nArrayIndex ];

        // From database version 4.2 on, single values count as changed only if their displayed
        // text differs, so a raw change hidden by rounding is not reported; otherwise the raw
        // difference is compared against the table precision.
        if ( m_database.isVersion42OrNewer && dimension == 1 )
          changedRaw |= ((string)getProcessedFromRaw( a_fValue.ToString("r", System.Globalization.NumberFormatInfo.InvariantInfo)) != (string)getProcessedFromRaw( getRawValue(a_nArrayIndex) ) );
        else
          changedRaw |= (Math.Abs(a_fValue - m_fValue[a_nArrayIndex]) > precision);
        
        //set the new value
        m_bIsFloat[a_nArrayIndex] = true;
        m_fValue[a_nArrayIndex] = a_fValue;

        //perform a check of this value, avoiding double check
        checkValid(a_nArrayIndex);

        //sets flags and everything needed to respond to the new value.
        if ( changedRaw )
        {
          //the parameter has been modified
          //BE CAREFUL: this is shown, even if the new value is not valid. This is because we want the user to SEE the value, so to know where to modify it (correct bad values)
          if ( !modifiedFlag )
            modifiedFlag = true;

          //Signalymg changal
          onParameterValueChanged();
        }
        else
        {
          //Signaling not-changal
          onParameterValueNotChanged();
        }
      }
      else
      {
        //Final check = no changes in get
        checkValid(a_nArrayIndex);
        // Even with no change the slot is revalidated, because limits may depend on other
        // parameters.
        onParameterValueNotChanged();
      }
    }

    public override void checkValid( int a_nChangedArrayIndex )
    {
      double precision= m_database.currentMainTable.precision;

      bool valid = true;
      //we do it for each arrayIndex, because ArrayParameters should be independant: one value might be out of range other might not 

      //Calculate, if possible, the interval to iterate
      int nValueArrayIndexStart = 0;
      int nValueArrayIndexEnd = this.dimension - 1;
      //if we have changed just one value, with an object that has no limits changed, we may save a lot of time
      if (invalidFlag == false && lowerLimitFlag == false && upperLimitFlag == false && a_nChangedArrayIndex >= 0)
      {
        nValueArrayIndexStart = a_nChangedArrayIndex;
        nValueArrayIndexEnd = a_nChangedArrayIndex;
      }

      //try catch to detect if there is any overflow: taking too much memory is also bad
      try
      {
        for (int AI = nValueArrayIndexStart; AI <= nValueArrayIndexEnd; AI++)
        {
          //If it is not numeric, we say it's wrong BE CAREFUL: this may be changed to a good validation of a string, with decimal_encode_check2 for example
          if( !m_bIsFloat[AI] && !string.IsNullOrEmpty(m_strValue[AI]) )
          {
            // A non-empty text value is always invalid and ends the scan; an empty or null string
            // falls through to the numeric range check.
            valid = false;
            break;
          }
          //checks if we are within the range
          if( minValue > MIN_VALUE )
          {
            //BE CAREFUL: Below Minvalue
            if( m_fValue[AI] < minValue-precision )
            {
              if( !lowerLimitFlag )
                lowerLimitFlag = true;
              valid = false;
              break;
            }
            //tag as fine
            else if( lowerLimitFlag )
              lowerLimitFlag = false;
          }
          //tag as fine
          else
            if( lowerLimitFlag )
              lowerLimitFlag = false;

          if( maxValue < MAX_VALUE )
          {
            //BE CAREFUL: Above Maxvalue
            //limits are inclusive
            if( m_fValue[AI] > maxValue+precision )
            {
              if( !upperLimitFlag )
                upperLimitFlag = true;
              valid = false;
              break;
            }
            //tag as fine
            else if( upperLimitFlag )
              upperLimitFlag = false;
          }
          //tag as fine
          else
            if( upperLimitFlag )
              upperLimitFlag = false;
          
        }
      }
      catch (Exception)
      {
        // Any exception in the scan, such as an index beyond the arrays, marks the parameter
        // invalid instead of propagating.
        valid = false;
      }

      if( valid )
      {
        //only on modification:
        if( invalidFlag )
          invalidFlag = false;
      }
      else
      {
        //only on modification:
        if( !invalidFlag )
          invalidFlag = true;
      }
      
    }

    /// <summary>
    /// Support for the WatchedValue in the DataGridView
    /// </summary>
    public override string getValue(string a_strColumnField, int a_nArrayIndex)
    {
      //First, try to read the value from the base class
      String res = base.getValue(a_strColumnField, a_nArrayIndex);
      //if found return it
      if (res != null)
        return res;
      else //if not, check if the requested value is here
      {
        // Columns the base class did not answer are handled here; unknown columns return null so
        // callers can tell "not found" from an empty value.
        switch (a_strColumnField)
        {
          case "FormatEdit":
            return formatConversion;
          case "StepWidth":
            return stepWidth.ToString("r", System.Globalization.NumberFormatInfo.InvariantInfo);
          case "ConversionFactor":
            return conversionFactor.ToString("r", System.Globalization.NumberFormatInfo.InvariantInfo);
          case "DecimalPlaces":
            return getDecimalPlaces().ToString();
          default:
            return null;
        }
      }
    }

    public string getProcessedRangeString(  )
    {
      return this.getProcessedRangeString( false );
    }

    public string getProcessedRangeString( bool a_bIncludeUnit )
    {
      // Limits are converted to displayed units, so a factor of 10 with max 5 shows 50.
      string sMin = (string)getProcessedFromRaw( minValue.ToString("r", System.Globalization.CultureInfo.InvariantCulture) );
      if( minValue == MIN_VALUE ) sMin = "-\u221e";
      string sMax = (string)getProcessedFromRaw( maxValue.ToString("r", System.Globalization.CultureInfo.InvariantCulture) );
      if( maxValue == MAX_VALUE ) sMax = "+\u221e";
      // An empty string means the parameter has no limits in either direction.
      if( sMin == "-\u221e" && sMax == "+\u221e" )
        return "";
      else if( a_bIncludeUnit == true && !string.IsNullOrEmpty(unit) )
        return sMin + " ... " + sMax + " " + unit;
      else
        return sMin + " ... " + sMax;
    }

    public override String rangeString
    {
      get
      {
        string sMin = minValue.ToString("r", System.Globalization.CultureInfo.InvariantCulture);
        string sMax = maxValue.ToString("r", System.Globalization.CultureInfo.InvariantCulture);
        return sMin + ".." + sMax;
      }
    }

    /// <summary>
    /// Will be true if the parameter has its default value set
    /// </summary>
    private bool isDefault
    {
      get
      {
        string defaultValue = this.defaultValue;

        //retrieves the value of the txt file as a double
        double dParsedDefaultValue;
        // Default is met only if every slot has the same kind as the parsed default and holds
        // exactly that value.
        if (CMathHelper.tryParseDouble(defaultValue, out dParsedDefaultValue))
        {
          //Do all values are not float values? -> Not default
          if (m_bIsFloat.Any(f => !f))
            return false;

          for (int i = 0; i < this.dimension; i++)
          {
            if (m_fValue[i] != dParsedDefaultValue)
              return false;
          }
        }
        else
        {
          //Do all values are float value? -> Not default
          if (m_bIsFloat.Any(f => f))
            return false;

          for (int i = 0; i < this.dimension; i++)
          {
            if (m_strValue[i] != defaultValue)
              return false;
          }
        }

        return true;
      }
    }

    public override bool loadDefault( bool a_bForceDefault, bool a_bCheckValid )
    {
      // Parameters marked to keep their value ignore default loading unless forced.
      if( a_bForceDefault == false && keepUnchangedByLoadingDefaultFlag == true )
        return false;

      // The icon is reset before the default check, so it is cleared even when nothing is
      // reloaded.
      iconIndex = -1;

      //Checks if it's default in all values and returns if default
      if (isDefault)
        return false;

      //If it is not forced, we validate the call
      if (!a_bCheckValid && !onBeforeParameterValueChanged())
        return false;

      string defaultValue = this.defaultValue;

      if (a_bCheckValid)
      {
        //sets the new value
        for (int i = 0; i < this.dimension; i++)
        {
          // Writing through setRawValue runs change callbacks and validation for every slot.
          this.setRawValue(defaultValue, i);
        }
      }
      else
      {
        //retrieves the value of the txt file as a double
        double dParsedDefaultValue;
        if (CMathHelper.tryParseDouble(defaultValue, out dParsedDefaultValue))
        {
          for (int i = 0; i < this.dimension; i++)
          {
            // Direct writes skip per-slot callbacks and validation; a single change notification
            // follows instead.
            m_bIsFloat[i] = true;
            m_fValue[i] = dParsedDefaultValue;
          }
        }
        else
        {
          for (int i = 0; i < this.dimension; i++)
          {
            m_bIsFloat[i] = false;
            m_strValue[i] = defaultValue;
          }
        }
        if (!modifiedFlag)
          modifiedFlag = true;

        onParameterValueChanged();
      }

      return true;
    }

    public int getDecimalPlaces()
    {
      //No % = none decimals
      if (formatConversion.IndexOf('%') < 0)
        return 0;

      //no point = None decimals
      int iOfPoint = formatConversion.IndexOf('.');
      // A format ending right after the point, or having none, gives zero decimals.
      if (iOfPoint < 0 || formatConversion.Length <= iOfPoint + 1)
        return 0;
      
      //%1.2lf => 2
      int endIndex = iOfPoint + 1;
      int beginIndex = endIndex;
      // The length guard stops one short of the end, so a digit at the last position is not
      // counted, e.g. "%1.2" yields an empty substring and Int32.Parse throws.
      while (char.IsDigit(formatConversion[endIndex]) && endIndex < formatConversion.Length - 1)
        endIndex++;

      return Int32.Parse(formatConversion.Substring(beginIndex, endIndex - beginIndex));
    }

    /// <summary>
    /// View of one slot of a value parameter; format, step and range are read from the owning
    /// parameter.
    /// </summary>
    public abstract class CArrayLinkValueParameter : CArrayLinkBaseParameter, IBaseValueParameter
    {
      private CValueParameter m_originalParameter;
      protected internal CArrayLinkValueParameter( CValueParameter a_originalParameter, int a_nArrayIndex ) : base(a_originalParameter, a_nArrayIndex)
      {
        this.m_originalParameter = a_originalParameter;
      }
      public string formatConversion { get { return this.m_originalParameter.formatConversion; } }
      public double stepWidth { get { return this.m_originalParameter.stepWidth; } }
      public int getDecimalPlaces()
      {
        return this.m_originalParameter.getDecimalPlaces();
      }
      public string getProcessedRangeString()
      {
        return this.m_originalParameter.getProcessedRangeString();
      }
      public string getProcessedRangeString( bool a_bIncludeUnit )
      {
        return this.m_originalParameter.getProcessedRangeString( a_bIncludeUnit );
      }
    } // CArrayLinkValueParameter

  } //CValueParameter
}

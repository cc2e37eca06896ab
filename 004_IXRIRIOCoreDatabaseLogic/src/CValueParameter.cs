using System;
using IXRIRIO.CoreObjects;
using System.Globalization;
using System.ComponentModel;

namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// The class representing a parameter which has a value.
	/// </summary>
	public abstract class CValueParameter : CBaseParameter, IBaseValueParameter

	{
		/// <summary>
		/// Values at or beyond these bounds mean "no limit": checkValid skips the range test and
		/// the range string shows an infinity sign instead of a number.
		/// </summary>
		private const double MIN_VALUE = -7.922816251426434E+28;
		private const double MAX_VALUE = 7.922816251426434E+28;


		[EditorBrowsable(EditorBrowsableState.Never)]
		public double defaultConstMinValue { private get; set; } = -7.922816251426434E+28;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public double defaultConstMaxValue { private get; set; } = 7.922816251426434E+28;

		/// <summary>
		/// Only for design time usage!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public double defaultConstConversionFactor { private get; set; } = 1.0;

		/// <summary>
		/// Only for design time usage!
		/// 
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string defaultConstFormatEditValue { private get; set; } = "";

		/// <summary>
		/// Create a new parameter (is used by serialization)
		/// </summary>
		/// <param name="a_parameterTable"></param>
		public CValueParameter(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
		{
		}

		/// <summary>
		/// Gets the minimum value.
		/// </summary>
		/// <value>The minimum value.</value>
		public override double minValue
		{
			get
			{
				return defaultConstMinValue;
			}
		}

		/// <summary>
		/// Gets the maximum value.
		/// </summary>
		/// <value>The maximum value.</value>
		public override double maxValue
		{
			get
			{
				return defaultConstMaxValue;
			}

		}

		/// <summary>
		/// Gets the format conversion string to convert the parameter value to a string
		/// </summary>
		/// <value>The format conversion.</value>
		public string formatConversion
		{
			get
			{
				if (this.formatEditValue == "")
				{
					// With no edit format set, the decimal count comes from the factor: a factor
					// of 0.01 gives Log10(100) = 2, so the format is "%1.2lf"; a factor of 1 gives
					// "%1.0lf".
					return "%1." + Math.Max(0.0, Math.Ceiling(Math.Log10(1.0 / Math.Abs(this.conversionFactor)))) + "lf";
				}
				else
				{
					return formatEditValue;
				}
			}

		}

		/// <summary>
		/// Gets the conversion factor which is used to convert the raw value into the processed value.
		/// processed Value= rawValue*conversionFactor;
		/// </summary>
		/// <value>The conversion factor.</value>
		protected virtual double conversionFactor
		{
			get
			{
				return this.defaultConstConversionFactor;
			}
		}

		/// <summary>
		/// Get the format string which is used to format the processed value which is to be edited. you can use the full formating syntax
		/// as described by <see cref="formatConversion"/>
		/// </summary>
		/// <value>The format edit value.</value>
		protected virtual string formatEditValue
		{
			get
			{
				return this.defaultConstFormatEditValue;
			}
		}

		/// <summary>
		/// Gets the step width with which the value is changed when incremented or decremented.
		/// </summary>
		/// <value>The step width.</value>
		public virtual double stepWidth
		{
			get
			{
				// The step is one unit in the last shown decimal place, so "%1.2lf" gives 2 places
				// and a step of 0.01.
				int decimalPlaces = this.getDecimalPlaces();
				return 1.0 / Math.Pow(10.0, decimalPlaces);
			}
		}

		protected double m_fValue;
		protected string m_strValue;
		protected bool m_bIsFloat;

		/// <summary>
		/// Get the processed value of the raw value which is also processed with the format conversion string. So you get the 
		/// best string representation of the parameter.
		/// </summary>
		/// <param name="a_strRawValue">The A string raw value.</param>
		/// <returns></returns>
		public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
		{

			double fValue;
			// A failed parse is not checked here, so an unparsable raw string is converted from
			// whatever value the parse leaves in fValue.
			CMathHelper.tryParseDouble(a_strRawValue, out fValue);
			fValue *= this.conversionFactor;
			return new TConvertInResult(fValue, formatConversion, iconIndex);

		}

		/// <summary>
		/// Get the raw value of the processed perhaps user given value.
		/// </summary>
		/// <param name="a_strProcValue">The A string proc value.</param>
		/// <returns></returns>
		public override string getRawFromProcessed(string a_strProcValue)
		{
			// A format ending in 'x' or 'X' means the shown value is hex, so it is parsed as hex
			// before it is divided by the factor.
			if (Char.ToLower(formatConversion[formatConversion.Length - 1]) == 'x')
			{
				long convFactorHex;
				if (!CMathHelper.tryParseHex(a_strProcValue, out convFactorHex))
					return a_strProcValue;
				// Dividing undoes the factor from getProcessedFromRaw: a shown 2.5 with a factor
				// of 0.01 is stored as raw 250.
				return (convFactorHex / conversionFactor).ToString("r", (IFormatProvider)NumberFormatInfo.InvariantInfo);
			}
			else
			{
				double convFactorDouble;
				if (!CMathHelper.tryParseDouble(a_strProcValue, out convFactorDouble))
					return a_strProcValue;

				return (convFactorDouble / conversionFactor).ToString("r", (IFormatProvider)NumberFormatInfo.InvariantInfo);
			}

		}

		/// <summary>
		/// Gets or sets the value of the parameter as string.
		/// </summary>
		/// <value>The value.</value>
		public override string Value
		{
			set
			{
				double fValue;
				// avoid recursions when its:  set double, convet to string, convert string to double
				if (CMathHelper.tryParseDouble(value, out fValue))
				{
					doubleValue = fValue;
					return;
				}

				// From here on the value is a non-numeric string, and m_fValue no longer stands
				// for it.
				m_bIsFloat = false; // as value is a string, so we will mark the local value as not-valid

				if (value != m_strValue)
				{
					// The change can be vetoed by the handler; in that case nothing is stored and
					// no events are raised.
					if (!this.onBeforeParameterValueChanged())
						return;

					m_strValue = value;

					m_fValue = fValue;
					if (!modifiedFlag)
						modifiedFlag = true;
					checkValid();
					onParameterValueChanged();
				}
				else
				{
					this.checkValid();
					onParameterValueNotChanged();
				}
			}
			get
			{
				return this.m_strValue;
			}

		}

		/// <summary>
		/// Gets or sets the double value of the value without any conversion factor applied.
		/// </summary>
		/// <value>The double value.</value>
		public override double doubleValue
		{
			set
			{
				double epsilon = m_database.currentMainTable.precision;

				// The string form is written once the change is allowed, so Value always mirrors the
				// double, even when no change is reported.
				string strValue = value.ToString("r", (IFormatProvider)NumberFormatInfo.InvariantInfo);

				if (value != m_fValue || !m_bIsFloat)
				{
					if (!this.onBeforeParameterValueChanged())
						return;
					m_strValue = strValue;
					bool bValueChanged = !m_bIsFloat; // when already the value given as parameter is float we will 
					// no take the value into account when our value is a string value and the difference of both, value and our internal value
					// is less than epsilon.

					if (m_database.isVersion42OrNewer)
					{
						// In newer databases a change counts when the old value was a string or
						// when the processed (shown) strings differ, so a difference hidden by the
						// display format is no change.
						bValueChanged |= (string)this.getProcessedFromRaw(m_fValue.ToString("r", (IFormatProvider)NumberFormatInfo.InvariantInfo)) != (string)this.getProcessedFromRaw(m_strValue);
					}
					else
					{
						// In older databases a change counts only when the difference is larger
						// than the table precision, or when the old value was a string.
						bValueChanged |= Math.Abs(value - m_fValue) > epsilon;
					}
					m_bIsFloat = true;
					m_fValue = value;
					this.checkValid();
					if (bValueChanged)
					{
						if (!modifiedFlag)
							modifiedFlag = true;
						onParameterValueChanged();
					}
					else
						onParameterValueNotChanged();
				}
				else
				{
					m_strValue = strValue;
					this.checkValid();
					onParameterValueNotChanged();
				}

			}
			get
			{
				return this.m_fValue;
			}

		}

		/// <summary>
		/// Gets or sets the int value of the value without any conversion factor applied.
		/// </summary>
		/// <value>The int value.</value>
		public override int intValue
		{
			set
			{
				this.doubleValue = value;
			}
			get
			{
				// Rounds half away from zero: 2.5 gives 3 and -2.5 gives -3.
				if (this.m_fValue >= 0.0)
					return (int)(this.m_fValue + 0.5);
				else
					return (int)(this.m_fValue - 0.5);
			}
		}



		/// <summary>
		/// Check the value validity of the parameter and update its linked parameters.
		/// </summary>
		public override void checkValid()
		{
			// The precision widens both limits: with min 0 and precision 0.001, a value of -0.0005
			// still counts as valid.
			double epsilon = m_database.currentMainTable.precision;

			bool bIsValid = true;
			try
			{
				if (minValue > MIN_VALUE)
				{
					if (m_fValue < (minValue - epsilon))
					{
						// Each flag is written only when its state changes, which avoids setting a
						// flag to the value it already has.
						if (!lowerLimitFlag)
							lowerLimitFlag = true;
						bIsValid = false;
					}
					else
						if (lowerLimitFlag)
							lowerLimitFlag = false;
				}
				else
					if (lowerLimitFlag)
						lowerLimitFlag = false;

				if (maxValue < MAX_VALUE)
				{
					if (m_fValue > (maxValue + epsilon))
					{
						if (!upperLimitFlag)
							upperLimitFlag = true;
						bIsValid = false;
					}
					else
						if (upperLimitFlag)
							upperLimitFlag = false;
				}
				else
					if (upperLimitFlag)
						upperLimitFlag = false;
			}
			catch (Exception)
			{
				bIsValid = false;
			}

			if (bIsValid)
			{
				if (invalidFlag)
				{
					invalidFlag = false;
				}
			}
			else
			{
				if (!invalidFlag)
					invalidFlag = true;
			}

		}

		/// <summary>
		/// Gets the value of a given column belonging to this value parameter as a string.
		/// </summary>
		/// <param name="a_strColumnField">Name of the field given as a string.</param>
		/// <returns></returns>
		public override string getValue(string a_strColumnField)
		{
			string result = base.getValue(a_strColumnField);
			if (result != null) return result;

			switch (a_strColumnField)
			{
				case "FormatEdit":
					return formatConversion;
				case "StepWidth":
					return stepWidth.ToString("r", (IFormatProvider)NumberFormatInfo.InvariantInfo);
				case "ConversionFactor":
					return this.conversionFactor.ToString("r", (IFormatProvider)NumberFormatInfo.InvariantInfo);
				case "DecimalPlaces":
					return this.getDecimalPlaces().ToString();
			}

			return null;
		}

		/// <summary>
		/// Gets the processed range string. This is the string which the UIs are using to show the range to the user.
		/// </summary>
		/// <returns></returns>
		public string getProcessedRangeString()
		{
			return getProcessedRangeString(false);
		}


		/// <summary>
		/// Gets the processed range string. This is the string which the UIs are using to show the range to the user.
		/// </summary>
		/// <param name="a_bIncludeUnit">True if you want to have the unit included at the end of the string.</param>
		/// <returns></returns>
		public string getProcessedRangeString(bool a_bIncludeUnit)
		{
			string szMin = (string)this.getProcessedFromRaw(minValue.ToString("r", CultureInfo.InvariantCulture));
			if (minValue == MIN_VALUE)
				szMin = "-∞";
			string szMax = (string)getProcessedFromRaw(maxValue.ToString("r", CultureInfo.InvariantCulture));
			if (maxValue == MAX_VALUE)
				szMax = "+∞";
			// When both limits are open, no range is shown at all.
			if (szMin == "-∞" && szMax == "+∞")
				return "";
			else
				if (a_bIncludeUnit && !string.IsNullOrEmpty(unit))
					return szMin + " ... " + szMax + " " + unit;
				else
					return szMin + " ... " + szMax;
		}



		/// <summary>
		/// Gets the range of the parameter prepared for XML serialisation purposes.
		/// </summary>
		/// <value>The range string.</value>
		public override string rangeString
		{
			get
			{
				string szMin = minValue.ToString("r", CultureInfo.InvariantCulture);
				string szMax = maxValue.ToString("r", CultureInfo.InvariantCulture);
				return szMin + ".." + szMax;
			}
		}

		/// <summary>
		/// Sets parameter to its default value. ID and its table are not changed.
		/// </summary>
		/// <param name="a_bForceDefault">force to set default value, even if user has edit this value</param>
		/// <param name="a_bCheckValid">bCheckValid if true then also value limit are checked, otherwise value limits are ignored</param>
		/// <returns>true if value is changed</returns>
		public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
		{
			// A value marked to keep is left alone unless the caller forces the default.
			if (!a_bForceDefault && keepUnchangedByLoadingDefaultFlag)
				return false;

			// The icon index is reset even when the value already equals the default.
			this.iconIndex = -1;

			if (this.Value != this.defaultValue)
			{
				if (a_bCheckValid)
				{
					Value = defaultValue;
				}
				else
				{
					// is faster than Value = defaultValue, because no check of limits is done
					this.m_strValue = defaultValue;
					// The default may be a plain string, so m_bIsFloat records whether it parsed
					// as a number.
					this.m_bIsFloat = CMathHelper.tryParseDouble(m_strValue, out m_fValue);
					if (!modifiedFlag)
						modifiedFlag = true;
					onParameterValueChanged();
				}

				return true;
			}
			return false;
		}
		/// <summary>
		/// Get the number of decimal places. 
		/// 
		/// 
		/// </summary>
		/// <returns></returns>
		public int getDecimalPlaces()
		{
			// A format with no '%' is not a printf-style format, so it has no decimal places.
			if (this.formatConversion.IndexOf('%') < 0)
				return 0;

			int decimalPosition = this.formatConversion.IndexOf('.');
			if (decimalPosition >= 0 && this.formatConversion.Length > decimalPosition + 1)
			{
				int num0 = decimalPosition + 1;
				int num1 = num0;
				// Scans the digits after the '.': "%1.3lf" gives 3. The scan stops before the last
				// character, so a format that ends in a digit loses that digit.
				while (Char.IsDigit(this.formatConversion[num1]) && num1 < this.formatConversion.Length - 1)
				{
					++num1;
				}
				if (num1 == num0)
					return 0;
				int num2 = int.Parse(this.formatConversion.Substring(num0, num1 - num0));
				return num2;
			}
			return 0;
		}
	}
}

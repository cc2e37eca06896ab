/*
 * Validation rule that accepts "0" or "0x" followed by hexadecimal digits, with at most places
 * digits after the prefix.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls
{
    public class CHexValidationRule : ValidationRule
    {
        public int places { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if(value.ToString() == "0")
              return ValidationResult.ValidResult;
            if(!value.ToString().StartsWith("0x"))
              return new ValidationResult(false, "Not a hex number");

            UInt64 result;

            if (UInt64.TryParse(value.ToString().Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result))
            {
              // Length counts the "0x" prefix, hence places + 2. With places 4, "0x1234" passes
              // and "0x12345" is too large. A bare "0x" fails TryParse and is reported as not hex.
              if (value.ToString().Length > places+2)
                return new ValidationResult(false, "Number too large");
                return ValidationResult.ValidResult;
            }

            return new ValidationResult(false, "Not a hex number");
        }
    }
}

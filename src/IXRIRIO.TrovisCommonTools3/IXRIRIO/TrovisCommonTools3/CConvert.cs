using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// Value conversions of the compiled device databases (raw device value &lt;-&gt; shown value).
    /// Each pair XToProcessed / XToRaw gets the value to convert as argument 0, then the arguments
    /// the database gives the function. Raw values are written with the invariant culture.
    /// </summary>
    public static class CConvert
    {
        private static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        private static double arg(IList<ITreeItem> a_params, int a_nIndex, double a_fDefault)
        {
            return a_params.Count > a_nIndex && !string.IsNullOrEmpty(a_params[a_nIndex].Value) ? a_params[a_nIndex].doubleValue : a_fDefault;
        }

        private static double parse(string a_strValue)
        {
            double fValue;
            if (!CMathHelper.tryParseDouble((a_strValue ?? "").Trim(), out fValue))
                throw new FormatException("'" + a_strValue + "' is no number");
            return fValue;
        }

        #region seconds <-> time span

        /// <summary>
        /// Args[0] time in raw units, Args[1] (optional) raw units per second (default 1).
        /// Shown as "h:mm:ss", with days as "d.hh:mm:ss" (the format of the time editor).
        /// </summary>
        public static TConvertInResult ConvertSecondsToTimeToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fFactor = arg(a_params, 1, 1);
            TimeSpan time = TimeSpan.FromSeconds(Math.Floor(parse(a_params[0].Value) / fFactor));
            string strTime = time.Days > 0
                ? string.Format(INV, "{0}.{1:00}:{2:00}:{3:00}", time.Days, time.Hours, time.Minutes, time.Seconds)
                : string.Format(INV, "{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
            return new TConvertInResult(strTime);
        }

        /// <summary>
        /// Inverse of ConvertSecondsToTimeToProcessed: "[d.]h:mm:ss", "m:ss" or plain seconds.
        /// </summary>
        public static string ConvertSecondsToTimeToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fFactor = arg(a_params, 1, 1);
            string strText = (a_params[0].Value ?? "").Trim();
            long nDays = 0;
            int nDot = strText.IndexOf('.');
            if (nDot > 0 && strText.IndexOf(':') > nDot)
            {
                nDays = long.Parse(strText.Substring(0, nDot), INV);
                strText = strText.Substring(nDot + 1);
            }
            long nSeconds = 0;
            foreach (string strPart in strText.Split(':'))
                nSeconds = nSeconds * 60 + long.Parse(strPart.Trim(), INV);
            return ((nDays * 86400 + nSeconds) * fFactor).ToString(INV);
        }

        #endregion

        #region unix time <-> date

        private static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Args[0] seconds since 1970-01-01 UTC, shown in local time "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public static string ConvertUnixTimeToTimeToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            return UNIX_EPOCH.AddSeconds(parse(a_params[0].Value)).ToLocalTime().ToString(DATE_FORMAT, INV);
        }

        public static string ConvertUnixTimeToTimeToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            DateTime local = DateTime.ParseExact(a_params[0].Value.Trim(), DATE_FORMAT, INV, DateTimeStyles.AssumeLocal);
            return ((long)(local.ToUniversalTime() - UNIX_EPOCH).TotalSeconds).ToString(INV);
        }

        #endregion

        #region version number

        /// <summary>
        /// Args[0] version as major * 100 + minor (e.g. 215), shown "2.15".
        /// </summary>
        public static string convertVersionNumberToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            long nVersion = (long)parse(a_params[0].Value);
            return string.Format(INV, "{0}.{1:00}", nVersion / 100, nVersion % 100);
        }

        public static string convertVersionNumberToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            string[] parts = a_params[0].Value.Trim().Split('.');
            long nMajor = long.Parse(parts[0], INV);
            long nMinor = parts.Length > 1 ? long.Parse(parts[1], INV) : 0;
            return (nMajor * 100 + nMinor).ToString(INV);
        }

        #endregion

        #region language code

        /// <summary>
        /// Args[0] ISO 639-2 code ("deu"), shown as the language's own name ("Deutsch").
        /// </summary>
        public static string convertISO639_2ToNativeToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            string strCode = (a_params[0].Value ?? "").Trim();
            CultureInfo culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .FirstOrDefault(c => string.Equals(c.ThreeLetterISOLanguageName, strCode, StringComparison.OrdinalIgnoreCase));
            return culture == null ? strCode : culture.NativeName;
        }

        public static string convertISO639_2ToNativeToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            string strName = (a_params[0].Value ?? "").Trim();
            CultureInfo culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .FirstOrDefault(c => string.Equals(c.NativeName, strName, StringComparison.OrdinalIgnoreCase));
            return culture == null ? strName : culture.ThreeLetterISOLanguageName;
        }

        #endregion

        #region scaled value

        /// <summary>
        /// Args[0] raw value, Args[1] factor, Args[2] offset, Args[3] C format ("%.2f"):
        /// shown = raw * factor + offset.
        /// </summary>
        public static string ConvertValueExToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fValue = parse(a_params[0].Value) * arg(a_params, 1, 1) + arg(a_params, 2, 0);
            return format(fValue, a_params.Count > 3 ? a_params[3].Value : "");
        }

        /// <summary>
        /// raw = (shown - offset) / factor, rounded to a whole raw value.
        /// </summary>
        public static string ConvertValueExToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fFactor = arg(a_params, 1, 1);
            double fRaw = (parse(a_params[0].Value) - arg(a_params, 2, 0)) / (fFactor == 0 ? 1 : fFactor);
            return Math.Round(fRaw).ToString(INV);
        }

        /// <summary>
        /// As ConvertValueExToProcessed; then Args[4] n and n pairs (upper limit, icon index): the
        /// icon of the first limit the shown value does not exceed.
        /// </summary>
        public static TConvertInResult ConvertValueExIconToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fValue = parse(a_params[0].Value) * arg(a_params, 1, 1) + arg(a_params, 2, 0);
            string strFormat = a_params.Count > 3 ? a_params[3].Value : "";
            int nIcon = -1;
            int nPairs = a_params.Count > 4 ? a_params[4].intValue : 0;
            for (int i = 0; i < nPairs; i++)
            {
                if (fValue <= a_params[5 + 2 * i].doubleValue)
                {
                    nIcon = a_params[6 + 2 * i].intValue;
                    break;
                }
            }
            return new TConvertInResult(fValue, CAnsiCFormatter.getNETFormatString(string.IsNullOrEmpty(strFormat) ? "%g" : strFormat), nIcon);
        }

        public static string ConvertValueExIconToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            return ConvertValueExToRaw(a_params, a_info);
        }

        #endregion

        #region value with condition

        /// <summary>
        /// Args[0] raw value, Args[1] n, then n pairs (raw value, shown text): the text of the
        /// matching raw value; a value without a pair is shown as it is.
        /// </summary>
        public static string convertValueWithConditionToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            string strRaw = a_params[0].Value;
            int nPairs = a_params[1].intValue;
            for (int i = 0; i < nPairs; i++)
            {
                if (sameValue(a_params[2 + 2 * i].Value, strRaw))
                    return a_params[3 + 2 * i].Value;
            }
            return strRaw;
        }

        public static string convertValueWithConditionToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            string strShown = a_params[0].Value;
            int nPairs = a_params[1].intValue;
            for (int i = 0; i < nPairs; i++)
            {
                if (string.Equals(a_params[3 + 2 * i].Value, strShown, StringComparison.Ordinal))
                    return a_params[2 + 2 * i].Value;
            }
            return strShown;
        }

        #endregion

        internal static bool sameValue(string a_strLeft, string a_strRight)
        {
            double fLeft, fRight;
            if (CMathHelper.tryParseDouble(a_strLeft, out fLeft) && CMathHelper.tryParseDouble(a_strRight, out fRight))
                return fLeft == fRight;
            return string.Equals(a_strLeft, a_strRight, StringComparison.Ordinal);
        }

        internal static string format(double a_fValue, string a_strCFormat)
        {
            if (string.IsNullOrEmpty(a_strCFormat))
                return a_fValue.ToString(INV);
            return CAnsiCFormatter.format(a_strCFormat, a_fValue);
        }
    }
}

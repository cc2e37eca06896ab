using IXRIRIO.CoreObjects;
using IXRIRIO.View4.LorraVia.Resources;

namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// The message for a TV4 parameter that holds an invalid value.
    /// </summary>
    internal static class TrovisViewParamaterErrorAnalyzer
    {
        internal const string TROVIS_VIEW_PARAMETER_ERROR = "TrovisViewParameterError";

        /// <summary>The parameter's name and value in the translated text ("{0}", "{1}").</summary>
        public static string GetTranslatedErrorMessage(IBaseParameter a_parameter)
        {
            return string.Format(LorraViaResources.LanguageManager.getString(TROVIS_VIEW_PARAMETER_ERROR), a_parameter?.name, a_parameter?.Value);
        }
    }
}

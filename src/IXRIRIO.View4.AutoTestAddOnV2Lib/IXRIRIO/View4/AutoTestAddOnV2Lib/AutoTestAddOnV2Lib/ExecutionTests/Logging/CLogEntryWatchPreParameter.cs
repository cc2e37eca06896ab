/*
 * Fills the log placeholders for a watch parameter's pre-value check, pairing the item's pre
 * values with the execution parameter's PreValueResult, and passes the text on to the base
 * template logic.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CLogEntryWatchPreParameter : CLogEntryParameter
  {
    public CLogEntryWatchPreParameter(
      ELogLevel a_Level,
      DateTime a_Timestamp,
      CExecutionParameterBase a_Parent,
      string a_ExpectedTranslationKey,
      string a_ActualTranslationKey,
      string a_TitleTranslationKey,
      string a_MessageTranslationKey,
      CLogEntryParameter.EParameterSource? a_Source = null,
      Dictionary<string, string> a_AdditionalMessages = null) : base(a_Level, a_Timestamp, a_Parent, a_ExpectedTranslationKey, a_ActualTranslationKey, a_TitleTranslationKey, a_MessageTranslationKey, a_Source, a_AdditionalMessages)
    {
    }

    protected override string logTemplate(string translationKeyTemplate, string initialMessage = null)
    {
      StringBuilder internalTemplate = makeLogOrInitialMessage(translationKeyTemplate, initialMessage);
      // Both casts throw InvalidCastException if the entry belongs to a non-watch item or
      // execution parameter.
      CWatchParameterItem pi = (CWatchParameterItem)ParameterItem;
      CExecutionWatchParameter episp = (CExecutionWatchParameter)ExecutionParameter;

      // Replace swaps every occurrence of a placeholder, so a key used twice in the template is
      // filled twice.
      internalTemplate.Replace("{expectedParameterValues}", pi.PreValuesStrProcessed);
      internalTemplate.Replace("{expectedParameterValuesRaw}", pi.PreValuesStr);
      internalTemplate.Replace("{actualParameterValues}", episp.PreValueResult.ProcessedValue);
      internalTemplate.Replace("{actualParameterValuesRaw}", episp.PreValueResult.RawValue);
      return base.logTemplate(translationKeyTemplate, internalTemplate.ToString()).ToString();
    }
  }
}

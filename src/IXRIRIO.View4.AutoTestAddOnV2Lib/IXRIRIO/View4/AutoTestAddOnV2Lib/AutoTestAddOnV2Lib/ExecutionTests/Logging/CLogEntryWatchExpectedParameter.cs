/*
 * Fills the log placeholders for a watch parameter's expected-value check, taking the expected
 * values from the watch item and the actual ones from the execution parameter's
 * ExpectedValueResult, before passing the text on to the base template logic.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CLogEntryWatchExpectedParameter : CLogEntryParameter
  {
    public CLogEntryWatchExpectedParameter(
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

      // A placeholder absent from the template is simply not replaced, so a template may use any
      // subset of the four keys.
      internalTemplate.Replace("{expectedParameterValues}", pi.ExpectedValuesStrProcessed);
      internalTemplate.Replace("{expectedParameterValuesRaw}", pi.ExpectedValuesStr);
      internalTemplate.Replace("{actualParameterValues}", episp.ExpectedValueResult.ProcessedValue);
      internalTemplate.Replace("{actualParameterValuesRaw}", episp.ExpectedValueResult.RawValue);

      return base.logTemplate(translationKeyTemplate, internalTemplate.ToString()).ToString();
    }
  }
}

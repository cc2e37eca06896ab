/*
 * Fills the log placeholders for a watch parameter's active values, taking the actual value given
 * to the constructor rather than a result stored on the execution parameter, then passes the text
 * on to the base template logic.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CLogEntryWatchActiveParameter : CLogEntryParameter
  {
    /// <summary>
    /// Actual value reported for this entry, fixed at construction.
    /// </summary>
    RParameterValueResult m_ActualValue;

    public CLogEntryWatchActiveParameter(
      ELogLevel a_Level,
      DateTime a_Timestamp,
      CExecutionParameterBase a_Parent,
      string a_ExpectedTranslationKey,
      string a_ActualTranslationKey,
      string a_TitleTranslationKey,
      string a_MessageTranslationKey,
      RParameterValueResult actualValue,
      CLogEntryParameter.EParameterSource? a_Source = null,
      Dictionary<string, string> a_AdditionalMessages = null) : base(a_Level, a_Timestamp, a_Parent, a_ExpectedTranslationKey, a_ActualTranslationKey, a_TitleTranslationKey, a_MessageTranslationKey, a_Source, a_AdditionalMessages)
    {
      m_ActualValue = actualValue;
    }

    protected override string logTemplate(string translationKeyTemplate, string initialMessage = null)
    {
      StringBuilder internalTemplate = makeLogOrInitialMessage(translationKeyTemplate, initialMessage);
      CWatchParameterItem pi = (CWatchParameterItem)ParameterItem;
      // The cast result is discarded; its only effect is an InvalidCastException when the
      // execution parameter is another, non-null type.
      _ = (CExecutionWatchParameter)ExecutionParameter;

      // For the active-values-outside title the expected text is negated: active values A become
      // ![A], in raw and in processed form alike.
      if (m_TitleTranslationKey == ELogLanguageKeys.LogTitle_Info_ActiveValuesOutside.ToString())
      {
        internalTemplate.Replace("{expectedParameterValues}", "![" + pi.ActiveValuesStrProcessed + "]");
        internalTemplate.Replace("{expectedParameterValuesRaw}", "![" + pi.ActiveValuesStr + "]");
      }
      else
      {
        internalTemplate.Replace("{expectedParameterValues}", pi.ActiveValuesStrProcessed);
        internalTemplate.Replace("{expectedParameterValuesRaw}", pi.ActiveValuesStr);
      }

      // m_ActualValue must not be null here, as its fields are read without a check.
      internalTemplate.Replace("{actualParameterValues}", m_ActualValue.ProcessedValue);
      internalTemplate.Replace("{actualParameterValuesRaw}", m_ActualValue.RawValue);
      return base.logTemplate(translationKeyTemplate, internalTemplate.ToString()).ToString();
    }
  }
}

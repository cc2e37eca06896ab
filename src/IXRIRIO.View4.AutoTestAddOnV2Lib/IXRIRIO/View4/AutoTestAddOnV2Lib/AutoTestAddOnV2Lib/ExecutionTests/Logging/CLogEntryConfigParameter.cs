/*
 * Fills the value placeholders of a configuration-parameter log template, then hands the text to
 * the base parameter template for the rest. The two casts in logTemplate expect ParameterItem to
 * be a CConfigurationParameterItem and ExecutionParameter a CExecutionConfigureParameter; if
 * either holds another type, the cast throws InvalidCastException.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CLogEntryConfigParameter : CLogEntryParameter
  {
    public CLogEntryConfigParameter(ELogLevel a_Level,
                                    DateTime a_Timestamp,
                                    CExecutionParameterBase a_Parent,
                                    string a_ExpectedTranslationKey,
                                    string a_ActualTranslationKey,
                                    string a_TitleTranslationKey,
                                    string a_MessageTranslationKey,
                                    EParameterSource? a_Source = null,
                                    Dictionary<string, string>? a_AdditionalMessages = null)
      : base(a_Level, a_Timestamp, a_Parent, a_ExpectedTranslationKey, a_ActualTranslationKey, a_TitleTranslationKey, a_MessageTranslationKey, a_Source, a_AdditionalMessages)
    {
    }

    protected override string logTemplate(string translationKeyTemplate, string? initialMessage = null)
    {
      StringBuilder log = makeLogOrInitialMessage(translationKeyTemplate, initialMessage);

      var configurationValues = (CConfigurationParameterItem)ParameterItem;
      var expectedValues = (CExecutionConfigureParameter)ExecutionParameter;
      // The expected processed value comes from converting the configured raw value through the
      // parameter of the tree node found by ParameterItem.treeId; if the database, node or
      // parameter is missing, "TID NOT FOUND" is written instead.
      IBaseParameter? baseParameter = CSingletonData.Instance.Database?.currentTreeTable.nodeDictionary.GetValueOrDefault(ParameterItem.treeId)?.treeItemParameter;

      log.Replace("{expectedParameterValues}", baseParameter?.getProcessedFromRaw(configurationValues.rawValue).Value ?? "TID NOT FOUND");
      log.Replace("{expectedParameterValuesRaw}", configurationValues.rawValue);
      // Actual values come from the execution parameter's ReadValueResult.
      log.Replace("{actualParameterValues}", expectedValues.ReadValueResult.ProcessedValue);
      log.Replace("{actualParameterValuesRaw}", expectedValues.ReadValueResult.RawValue);

      // The partly filled text is passed as the initial message, so the base template continues
      // from it.
      return base.logTemplate(translationKeyTemplate, log.ToString()).ToString();
    }
  }
}

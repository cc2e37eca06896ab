/*
 * Builds the log text for a start parameter by filling the expected and actual value placeholders,
 * in processed and raw form, before handing the text to the base template logic.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CLogEntryStartParameter : CLogEntryParameter
  {
    public CLogEntryStartParameter(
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
      // Both casts throw InvalidCastException if this entry is attached to another kind of
      // parameter item or execution parameter.
      CStartParameterItem pi = (CStartParameterItem)ParameterItem;
      CExecutionStartParameter episp = (CExecutionStartParameter)ExecutionParameter;

      // The expected processed value is converted from the item's raw value through the tree node
      // found by treeId; with no database, no node for that id, or a node without a parameter, the
      // text TID NOT FOUND is used instead.
      internalTemplate.Replace("{expectedParameterValues}", CSingletonData.Instance.Database?.currentTreeTable.nodeDictionary.GetValueOrDefault(ParameterItem.treeId)?.treeItemParameter?.getProcessedFromRaw(pi.rawValue).Value ?? "TID NOT FOUND");
      internalTemplate.Replace("{expectedParameterValuesRaw}", pi.rawValue);
      internalTemplate.Replace("{actualParameterValues}", episp.ReadValueResult.ProcessedValue);
      internalTemplate.Replace("{actualParameterValuesRaw}", episp.ReadValueResult.RawValue);

      return base.logTemplate(translationKeyTemplate, internalTemplate.ToString()).ToString();
    }
  }
}

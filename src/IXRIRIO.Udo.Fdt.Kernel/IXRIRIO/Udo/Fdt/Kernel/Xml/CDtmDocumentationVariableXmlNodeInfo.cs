/*
 * Renders one parameter tree node as a documentation variable. It fills the
 * DtmDocumentationVariable.tpl template with the parameter's escaped name, comment and processed
 * display value and a status flag, plus optional unit and range sections that come from their own
 * templates. The constructor checks the node once, and each ToString call reads the parameter
 * again.
 */
using System;
using System.Text;
using System.Xml;
using System.Security;
using System.Globalization;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
    public class CDtmDocumentationVariableXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Constructors
        public CDtmDocumentationVariableXmlNodeInfo(IUdoFdtXmlController a_xmlController, IBaseTreeNode a_treeNode)
            : base(a_xmlController)
        {
            // Only parameter tree nodes are accepted; any other item type throws ArgumentException
            // before the node is stored.
            if(a_treeNode.treeItemType != TTreeItemTypes.Parameter)
                throw new ArgumentException();
            
            m_parameterTreeNode = a_treeNode;
        }
        #endregion

        #region Methods
        public override String ToString()
        {
            StringBuilder sbVariableDefinition = new StringBuilder(loadXmlTemplate("DtmDocumentationVariable.tpl", this.xmlController.xmlTemplatePath));
		    string statusFlagValue = "ok";
		    
		    // SecurityElement.Escape turns <, >, &, double quote and apostrophe into XML entities
		    // so the text can go into the template.
		    sbVariableDefinition.Replace("$name$", SecurityElement.Escape(m_parameterTreeNode.treeItemParameter.name));
			sbVariableDefinition.Replace("$descriptor$", SecurityElement.Escape(m_parameterTreeNode.treeItemParameter.comment));
			sbVariableDefinition.Replace("$display$", SecurityElement.Escape(m_parameterTreeNode.treeItemParameter.getProcessed()));
            if(m_parameterTreeNode.treeItemParameter.invalidFlag)
				statusFlagValue = "invalid";
			sbVariableDefinition.Replace("$statusFlag$", statusFlagValue);
			if(!String.IsNullOrEmpty(m_parameterTreeNode.treeItemParameter.unit))
			{
                // The unit template replaces $unit$, and the following call fills the $unit$
                // placeholder carried by that template with the unit text.
                sbVariableDefinition.Replace("$unit$", loadXmlTemplate("DtmDocumentationVariableUnit.tpl", this.xmlController.xmlTemplatePath));
				sbVariableDefinition.Replace("$unit$", m_parameterTreeNode.treeItemParameter.unit);
			}
			// Clears $unit$ when no unit was set, so no placeholder remains.
			sbVariableDefinition.Replace("$unit$", String.Empty);
			if((m_parameterTreeNode.treeItemParameter as CValueParameter) != null)
			{
			    double dLowValue = m_parameterTreeNode.treeItemParameter.minValue;
			    double dHighValue = m_parameterTreeNode.treeItemParameter.maxValue;
				// Ranges are written only when both bounds are real values: not the extreme
				// double, not infinite, not NaN and not the sentinel. For min 0 and max 100, upper
				// becomes 100 and lower 0, formatted with the invariant culture so 0.5 stays 0.5
				// on any locale.
				if(dLowValue != Double.MinValue &&
				   !Double.IsNegativeInfinity(dLowValue) &&
				   !Double.IsNaN(dLowValue) &&
				   dLowValue != -7.922816251426434e28 &&  // This double value is used by Page IEC to signal min value is not set.
				   dHighValue != Double.MaxValue &&
				   !Double.IsPositiveInfinity(dHighValue) &&
				   !Double.IsNaN(dHighValue) &&
				   dHighValue != 7.922816251426434e28)
				{
					sbVariableDefinition.Replace("$ranges$", loadXmlTemplate("DtmDocumentationVariableRanges.tpl", this.xmlController.xmlTemplatePath));
					sbVariableDefinition.Replace("$upperRange$", m_parameterTreeNode.treeItemParameter.maxValue.ToString(CultureInfo.InvariantCulture));
					sbVariableDefinition.Replace("$lowerRange$", m_parameterTreeNode.treeItemParameter.minValue.ToString(CultureInfo.InvariantCulture));
				}
			}
			// Removes $ranges$ whenever the range section wasn't inserted, including for
			// parameters that aren't CValueParameter.
			sbVariableDefinition.Replace("$ranges$", String.Empty);
			return sbVariableDefinition.ToString();
        }
        #endregion

        #region Fields
        private IBaseTreeNode	m_parameterTreeNode;
        #endregion
    }
}

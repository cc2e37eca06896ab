using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Trovis379x_TV4
{
    public class CMain
    {
        //--------------------------------------------------------------------
        /// <summary>
        /// Enter a tree item (node) in a parameter tree definition list 
        /// by setting Parameter.DefaultValueProvider to 
        /// "IXRIRIO.Trovis379x_TV4.CMain.getDefaultRegulationModeSecondModule"
        /// in SAM_Positioner_E1y_PressureTransducer_CurrentToPressureTransducer_Mechanical_PlugStem.spp.
        /// </summary>
        /// 
        /// <param name="a_list">List of passed in tree items.</param>
        /// <param name="a_info">Calling application using this plug in.</param>
        /// 
        public static string getDefaultRegulationModeSecondModule(IList<ITreeItem> a_list, IApplicationInfo a_info)
        {
            // Find default 
            int l_firstInModuleNumber = a_list[0].intValue;
            // The list is read by fixed position, so it needs at least six items in this order:
            // first-in module number, module number, module 1 mode, module 2 mode, given output
            // mode, fallback mode.
            int l_parameterModuleNumber = a_list[1].intValue;
            int l_parameterModule1RegulationMode = a_list[2].intValue;
            int l_parameterModule2RegulationMode = a_list[3].intValue;
            int l_outputSecondModuleRegulationMode = a_list[4].intValue;

            // Both conditions must hold; a module number mismatch keeps the given mode even when
            // the two modes agree.
            if (l_firstInModuleNumber == l_parameterModuleNumber && l_parameterModule1RegulationMode == l_parameterModule2RegulationMode)
            {
                l_outputSecondModuleRegulationMode = a_list[5].intValue;
            }
            // Returned as the decimal text of the integer, e.g. 2 gives "2".
            return l_outputSecondModuleRegulationMode.ToString();
        }
    }
}

/*
 * Plain data holder for one selectable option: its shown text, stored value, optional extra info
 * and selection state.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    public class CMultiSelectItem
    {
        public string text { get; set; }
        public string value { get; set;}
        public string? infos { get; set; }
        public bool isSelected { get; set; }

        public CMultiSelectItem() 
        {
            
        }
    }
}

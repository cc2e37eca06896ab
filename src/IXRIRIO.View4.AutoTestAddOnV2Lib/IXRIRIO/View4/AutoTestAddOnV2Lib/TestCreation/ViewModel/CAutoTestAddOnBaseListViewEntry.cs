/*
 * Wraps an IAutoTestAddOnParameter as a list row, forwarding id, displayArea and the display-check
 * flag to it and formatting its item and tree ids for display. Derived classes change the shown
 * name by overriding GetParameterName.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    // Base class used to derive list entry items for TestScope and Action data grids.
    public class CAutoTestAddOnBaseListViewEntry
    {
        // property to get the specialized name in derived classes
        protected virtual string GetParameterName
        {
            get { return this.baseParameter.name; }
        }

        public int id
        {
            get { return this.baseParameter.id; }
            set { this.baseParameter.id = value; }
        }

        public string displayArea
        {
            // Stored as a list and shown comma-joined; the setter drops empty pieces, so "a,,b"
            // gives ["a", "b"], but spaces are not trimmed, so "a, b" gives "a" and " b".
            get { return string.Join(",", this.baseParameter.displayArea); }
            set { this.baseParameter.displayArea = new List<string>(value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)); }
        }

        public bool isDisplayCheckEnabled
        {
            get { return this.baseParameter.isDisplayCheckEnabled; }
            set { this.baseParameter.isDisplayCheckEnabled = value; }
        }

        public string multiId
        {
            // The item id is printed as eight lowercase hex digits, e.g. an integer 255 gives
            // "0x000000ff | " followed by the tree id.
            get { return string.Format("0x{0:x8} | {1}", this.baseParameter.itemId, this.baseParameter.treeId); }
        }

        public string multiIdFull
        {
            // The item id appears twice, decimal then hex, e.g. 255 gives "Parameter Id: 255
            // (0x000000ff) | Tree Id: ...".
            get { return string.Format("Parameter Id: {0} (0x{0:x8}) | Tree Id: {1}", this.baseParameter.itemId, this.baseParameter.treeId); }
        }

        public string name
        {
            get { return this.GetParameterName; }
        }

        public IAutoTestAddOnParameter baseParameter { get; private set; }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException when the wrapped parameter is not a
        /// CAutoTestBasisParameter.
        /// </summary>
        public CAutoTestBasisParameter GetBaseParameter { get { return (CAutoTestBasisParameter)this.baseParameter; } }

        public CAutoTestAddOnBaseListViewEntry(IAutoTestAddOnParameter a_parameter)
        {
            this.baseParameter = a_parameter;
        }
    }
}

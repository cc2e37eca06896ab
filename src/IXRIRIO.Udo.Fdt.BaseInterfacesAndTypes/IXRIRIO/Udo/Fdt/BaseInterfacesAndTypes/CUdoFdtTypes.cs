using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Stores the guid and a name of a component category item.
    /// </summary>
    public struct TComponentCategoryItem
    {
        /// <summary>
        /// The com guid.
        /// </summary>
        public Guid guid
        {
            get;
            private set;
        }

        /// <summary>
        /// The name.
        /// </summary>
        public string name
        {
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TComponentCategoryItem"/> struct.
        /// </summary>
        /// <param name="a_strName">Name of the guid.</param>
        /// <param name="a_guid">The GUID.</param>
        public TComponentCategoryItem( string a_strName, Guid a_guid )
        : this()
        {
            this.name = a_strName;
            this.guid = a_guid;
        }
    }

    /// <summary>
    /// Provides the guids of the CategoryId's used in this framework.
    /// </summary>
    public struct TFdtComponentCategories
    {
        /// <summary>
        /// The .NET component category item.
        /// </summary>
        public readonly static TComponentCategoryItem DOT_NET_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( ".NET Category", new Guid( "62C8FE65-4EBB-45E7-B440-6E39B2CDBF29" ) );

        /// <summary>
        /// The controls component category item.
        /// </summary>
        public readonly static TComponentCategoryItem CONTROLS_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "Controls", new Guid( "40FC6ED4-2438-11CF-A3DB-080036F12502" ) );

        /// <summary>
        /// The foundation fieldbus component category item.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_FOUNDATION_FIELDBUS_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT FIELDBUS Foundation Fieldbus", new Guid( "036D1691-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The hart component category item.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_HART_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT FIELDBUS HART", new Guid( "036D1498-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The profibus dp v0 component category item.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_PROFIBUS_DPV0_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT FIELDBUS Profibus DPV0", new Guid( "036D1497-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The profibus dp v1 component category.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_PROFIBUS_DPV1_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT FIELDBUS Profibus DPV1", new Guid( "036D1499-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The FDT DTM channel component category.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_DTM_CHANNEL_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT DTM Channel", new Guid( "036D1493-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The FDT BTM component category.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_BTM_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT BTM", new Guid( "036D1690-387B-11D4-86E1-00E0987270B9" ) );        

        /// <summary>
        /// The DT communication component category.
        /// </summary>
        public readonly static TComponentCategoryItem FDT_DTM_COMMUNICATION_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT DTM Communication", new Guid( "036D1494-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The DTM Category
        /// </summary>
        public readonly static TComponentCategoryItem FDT_DTM_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT DTM", new Guid( "036D1490-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The DTM Device Category
        /// </summary>
        public readonly static TComponentCategoryItem FDT_DEVICE_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT DTM Device", new Guid( "036D1491-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The DTM Module Category
        /// </summary>
        public readonly static TComponentCategoryItem FDT_MODULE_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT DTM Module", new Guid( "036D1492-387B-11D4-86E1-00E0987270B9" ) );

        /// <summary>
        /// The BTM .NET CLR 2.0 Category
        /// </summary>
        public readonly static TComponentCategoryItem FDT_BTM_NET_CLR2_0_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT BTM .NET CLR2.0", new Guid("1A94F371-D62B-40E2-8A96-BCD4EEFE6C82") );

        /// <summary>
        /// The DTM .NET CLR 2.0 Category
        /// </summary>
        public readonly static TComponentCategoryItem FDT_DTM_NET_CLR2_0_COMPONENT_CATEGORY_ITEM = new TComponentCategoryItem( "FDT DTM .NET CLR2.0", new Guid("15E5ED7E-7D14-4E1C-9F83-C5C07730153F") );


        /// <summary>
        /// All available component category items.
        /// </summary>
        public readonly static IList<TComponentCategoryItem> AVAILABLE_COMPONENT_CATEGORY_ITEMS_LIST = new List<TComponentCategoryItem>(14) {CONTROLS_COMPONENT_CATEGORY_ITEM, DOT_NET_COMPONENT_CATEGORY_ITEM, FDT_BTM_COMPONENT_CATEGORY_ITEM, FDT_BTM_NET_CLR2_0_COMPONENT_CATEGORY_ITEM, FDT_DEVICE_COMPONENT_CATEGORY_ITEM, FDT_DTM_CHANNEL_COMPONENT_CATEGORY_ITEM, FDT_DTM_COMMUNICATION_COMPONENT_CATEGORY_ITEM, FDT_DTM_COMPONENT_CATEGORY_ITEM, FDT_DTM_NET_CLR2_0_COMPONENT_CATEGORY_ITEM, FDT_FOUNDATION_FIELDBUS_COMPONENT_CATEGORY_ITEM, FDT_HART_COMPONENT_CATEGORY_ITEM, FDT_MODULE_COMPONENT_CATEGORY_ITEM, FDT_PROFIBUS_DPV0_COMPONENT_CATEGORY_ITEM, FDT_PROFIBUS_DPV1_COMPONENT_CATEGORY_ITEM};

        /// <summary>
        /// Finds the item with the guid.
        /// </summary>
        /// <param name="a_searchGuid">The search guid.</param>
        /// <returns>Null if no item has been found</returns>
        public static TComponentCategoryItem? findItemByGuid(Guid a_searchGuid )
        {
            foreach ( TComponentCategoryItem item in AVAILABLE_COMPONENT_CATEGORY_ITEMS_LIST )
            {
                if ( item.guid == a_searchGuid )
                {
                    return item;
                }
            }
            
            return null;
        }

        /// <summary>
        /// Finds the item with the name.
        /// </summary>
        /// <param name="a_strSearchName">Name of the search.</param>
        /// <returns>Null if no item has been found</returns>
        public static TComponentCategoryItem? findItemByName( string a_strSearchName )
        {
            foreach ( TComponentCategoryItem item in AVAILABLE_COMPONENT_CATEGORY_ITEMS_LIST )
            {
                if ( item.name.Equals( a_strSearchName, StringComparison.InvariantCultureIgnoreCase ) )
                {
                    return item;
                }
            }

            return null;
        }
    }
}

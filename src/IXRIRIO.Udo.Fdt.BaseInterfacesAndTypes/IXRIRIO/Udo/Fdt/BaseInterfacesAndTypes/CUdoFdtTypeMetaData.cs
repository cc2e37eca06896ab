using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Represents the metadata of a type which has been detected to be an udo via <see cref="CUdoFdtAssemblyMetaData.loadFromAssembly"/>
    /// </summary>
    public class CUdoFdtTypeMetaData
    {
        /// <summary>
        /// The com guid of the type with brackets (e.g. {3288121E-DD71-44BB-A202-B23505941942})
        /// </summary>
        public string guid
        {
            get;
            private set;
        }

        /// <summary>
        /// The Prog Id of the type (see <see cref="ProgIdAttribute"/>).
        /// </summary>
        public string progId
        {
            get;
            private set;
        }

        /// <summary>
        /// The supported protocols of the udo.
        /// </summary>
        public EUdoSupportedProtocols supportedProtocols
        {
            get;
            private set;
        }

        /// <summary>
        /// The type.
        /// </summary>
        public Type type
        {
            get;
            private set;
        }

        /// <summary>
        /// The type of the udo item.
        /// </summary>
        public EUdoDtmTypes udoDtmType
        {
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoFdtTypeMetaData"/> class.
        /// </summary>
        /// <param name="a_type">The type.</param>
        /// <param name="a_strGuid">The com guid of the type.</param>
        /// <param name="a_strProgId">The prog id of the type.</param>
        /// <param name="a_udoDtmType">The type of the udo item.</param>
        /// <param name="a_supportedProtocols">The supported protocols.</param>
        private CUdoFdtTypeMetaData( Type a_type, string a_strGuid, string a_strProgId, EUdoDtmTypes a_udoDtmType, EUdoSupportedProtocols a_supportedProtocols )
        {
            this.type = a_type;
            this.guid = a_strGuid;
            this.progId = a_strProgId;
            this.udoDtmType = a_udoDtmType;
            this.supportedProtocols = a_supportedProtocols;
        }

        /// <summary>
        /// Gets the component category items.
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public TComponentCategoryItem[] getComponentCategoryItems()
        {
            // Uses the values captured at load time, so the result matches what the attributes
            // declared.
            return getComponentCategoryItems( this.udoDtmType, this.supportedProtocols );
        }

        /// <summary>
        /// Gets the component category items.
        /// </summary>
        /// <returns></returns>
        public static TComponentCategoryItem[] getComponentCategoryItems( EUdoDtmTypes a_dtmType, EUdoSupportedProtocols a_supportedProtocols )
        {
            // Every item gets the .NET category first; types other than DeviceDtm and DeviceDtmGui
            // get only that one entry.
            List<TComponentCategoryItem> lstItems = new List<TComponentCategoryItem>();

            lstItems.Add( TFdtComponentCategories.DOT_NET_COMPONENT_CATEGORY_ITEM );


            switch (a_dtmType)
            {
                // Each protocol flag set on a device adds its own fieldbus category, so a device
                // declaring Hart and ProfibusDpV1 gets five items: .NET, device, CLR 2.0, HART and
                // DPV1.
                case EUdoDtmTypes.DeviceDtm:
                    lstItems.Add( TFdtComponentCategories.FDT_DEVICE_COMPONENT_CATEGORY_ITEM );
                    //Only device notes support clr 2.0...
                    lstItems.Add( TFdtComponentCategories.FDT_DTM_NET_CLR2_0_COMPONENT_CATEGORY_ITEM );


                    // Each flag is tested on its own rather than by equality, so combined flag
                    // values work; a value of zero adds no protocol category.
                    if ( ( a_supportedProtocols & EUdoSupportedProtocols.FoundationFieldbusH1 ) == EUdoSupportedProtocols.FoundationFieldbusH1 )
                    {
                        lstItems.Add( TFdtComponentCategories.FDT_FOUNDATION_FIELDBUS_COMPONENT_CATEGORY_ITEM );
                    }

                    if ( ( a_supportedProtocols & EUdoSupportedProtocols.Hart ) == EUdoSupportedProtocols.Hart )
                    {
                        lstItems.Add( TFdtComponentCategories.FDT_HART_COMPONENT_CATEGORY_ITEM );
                    }

                    if ( ( a_supportedProtocols & EUdoSupportedProtocols.ProfibusDpv0 ) == EUdoSupportedProtocols.ProfibusDpv0 )
                    {
                        lstItems.Add( TFdtComponentCategories.FDT_PROFIBUS_DPV0_COMPONENT_CATEGORY_ITEM );
                    }

                    if ( ( a_supportedProtocols & EUdoSupportedProtocols.ProfibusDpv1 ) == EUdoSupportedProtocols.ProfibusDpv1 )
                    {
                        lstItems.Add( TFdtComponentCategories.FDT_PROFIBUS_DPV1_COMPONENT_CATEGORY_ITEM );
                    }
                    break;
                // GUI types register as controls and never get protocol categories, whatever flags
                // are passed.
                case EUdoDtmTypes.DeviceDtmGui:
                    lstItems.Add( TFdtComponentCategories.CONTROLS_COMPONENT_CATEGORY_ITEM );
                    break;
            }
            return lstItems.ToArray();

        }

        /// <summary>
        /// Loads the udo type meta data from the specified type.
        /// </summary>
        /// <param name="a_type">The type.</param>
        /// <returns></returns>
        static internal CUdoFdtTypeMetaData loadFromType(Type a_type)
        {
            // Only classes carrying CUdoDtmTypeAttribute are taken; every other type in the
            // assembly yields null and is skipped by the caller.
            if (!Attribute.IsDefined(a_type, typeof(CUdoDtmTypeAttribute)))
            {
                return null;
            }

            // A marked type is expected to carry ProgIdAttribute and
            // CUdoSupportedProtocolAttribute as well; if either is missing, dereferencing it below
            // throws and aborts the whole assembly load.
            ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(a_type, typeof(ProgIdAttribute));

            // Format "B" gives braces and hyphens, and upper case keeps it comparable to
            // registry-style guids, e.g. {3288121E-DD71-44BB-A202-B23505941942}.
            string strGuid = a_type.GUID.ToString("B").ToUpperInvariant();

            CUdoDtmTypeAttribute udoDtmTypeAttr = (CUdoDtmTypeAttribute)Attribute.GetCustomAttribute(a_type, typeof(CUdoDtmTypeAttribute));

            CUdoSupportedProtocolAttribute supportedProtocolAttr = (CUdoSupportedProtocolAttribute)Attribute.GetCustomAttribute(a_type, typeof(CUdoSupportedProtocolAttribute));

            return new CUdoFdtTypeMetaData(a_type, strGuid, progId.Value, udoDtmTypeAttr.dtmType, supportedProtocolAttr.protocol);
        }
    }
}

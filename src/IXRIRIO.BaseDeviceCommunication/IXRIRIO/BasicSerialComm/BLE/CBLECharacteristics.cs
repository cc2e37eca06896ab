/*
 * Holds BLE characteristic GUIDs, grouped by the same prefixes as the services in CBLEServices
 * (SUS, SDIS, SDICS, SNIS, SNICS). CBLE_SUSConnection writes outgoing bytes to SUS_TX_UUID and
 * subscribes to notifications on SUS_RX_UUID. Its handler drops any notification whose
 * characteristic is not SUS_RX_UUID under SUS_UUID.
 */
using System;

namespace IXRIRIO.BasicSerialComm.BLE
{
  public static class CBLECharacteristics
  {
    /// <summary>
    /// These differ from CBLEServices.SUS_UUID only in the first group. Guid parsing ignores case,
    /// so the lower-case text here and the upper-case service text still compare by value.
    /// </summary>
    public static readonly Guid SUS_TX_UUID = new Guid("6e400002-b5a3-f393-e0a9-e50e24dcca9e");
    public static readonly Guid SUS_RX_UUID = new Guid("6e400003-b5a3-f393-e0a9-e50e24dcca9e");
    public static readonly Guid SUS_COMM_SETTINGS_UUID = new Guid("5752f44c-f3e8-4221-b19d-ee362a94b652");

    public static readonly Guid SDIS_TAG1_UUID = new Guid("2a3c3b29-92d8-4e61-a5eb-de0f96e22eba");
    public static readonly Guid SDIS_TAG2_UUID = new Guid("9e548ff6-8c57-44fb-a90a-ce2cd88b97d3");

    /// <summary>
    /// SDIS_DEVICE_TYPE_UUID holds the same value as SDICS_DEVICE_TYPE_UUID, so a received GUID
    /// matches both names and only the service GUID tells them apart.
    /// </summary>
    public static readonly Guid SDIS_DEVICE_TYPE_UUID = new Guid("f5b752ad-7231-4533-b6a1-dec12d8e8a84");
    public static readonly Guid SDIS_SERIAL_NUMBER_UUID = new Guid("ed9449f2-df5b-4c61-8b3e-fe311c03e573");
    public static readonly Guid SDIS_VERSION_NUMBER_UUID = new Guid("8b80083b-7cda-49d4-bd13-bc782b62a16b");
    public static readonly Guid SDIS_SSP_TYPE_UUID = new Guid("3f7c51ad-ae06-4eed-a0d9-967031a3ee89");

    public static readonly Guid SDICS_SSP_VERSION_UUID = new Guid("ed401113-1546-436d-ba38-7ac74f563832");
    public static readonly Guid SDICS_DEVICE_TYPE_UUID = new Guid("f5b752ad-7231-4533-b6a1-dec12d8e8a84");
    public static readonly Guid SDICS_TAG_SSP_COMMAND_DESC_UUID = new Guid("7937cf14-b870-4367-8580-58960f890ae9");
    public static readonly Guid SDICS_SERIAL_NR_SSP_COMMAND_DESC_UUID = new Guid("d5f14af5-9223-44c6-a391-9ebf8a184f43");
    public static readonly Guid SDICS_FIRMWARE_VERSION_SSP_COMMAND_DESC_UUID = new Guid("b481e3e0-67b5-42f2-bfd5-07f2006f4896");
    public static readonly Guid SDICS_BAUDRATE_UUID = new Guid("23723c1a-2595-4809-b4ec-918648244d35");
    /// <summary>
    /// The SSP type GUID is shared by SDIS, SDICS and SNICS. The SSP version and baud-rate GUIDs
    /// are likewise shared by SDICS and SNICS, so lookups by characteristic alone are ambiguous.
    /// </summary>
    public static readonly Guid SDICS_SSP_TYPE_UUID = new Guid("3f7c51ad-ae06-4eed-a0d9-967031a3ee89");

    public static readonly Guid SNIS_UNIFIED_NAMUR_CONDENSED_STATE_UUID = new Guid("c0b32e90-57cb-4f64-8c0a-9925ea558b94");

    public static readonly Guid SNICS_SSP_VERSION_UUID = new Guid("ed401113-1546-436d-ba38-7ac74f563832");
    public static readonly Guid SNICS_NAMUR_SSP_COMMAND_DESC_UUID = new Guid("6ad33ad7-377e-4c9b-8a16-3840a52f92e9");
    public static readonly Guid SNICS_NAMUR_MAPPING_UUID = new Guid("f1ab8362-184c-4eaf-b876-a2b9487df80b");
    public static readonly Guid SNICS_BAUDRATE_UUID = new Guid("23723c1a-2595-4809-b4ec-918648244d35");
    public static readonly Guid SNICS_SSP_TYPE_UUID = new Guid("3f7c51ad-ae06-4eed-a0d9-967031a3ee89");

  }
}

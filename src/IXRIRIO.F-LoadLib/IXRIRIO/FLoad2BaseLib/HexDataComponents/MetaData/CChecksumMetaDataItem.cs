namespace IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData
{
	/// <summary>
	/// Meta data of a firmware file: a value that belongs to the file but is no firmware byte.
	/// </summary>
	public abstract class CBaseMetaDataItem
	{
	}

	/// <summary>
	/// The CRC16 over the file's byte image (key "CHECKSUM").
	/// </summary>
	public class CChecksumMetaDataItem : CBaseMetaDataItem
	{
		public ushort checksum { get; private set; }

		public CChecksumMetaDataItem(ushort a_nChecksum)
		{
			checksum = a_nChecksum;
		}
	}

	/// <summary>
	/// A text given with an image of a firmware container (e.g. "TARGET", "VERSION").
	/// </summary>
	public class CTextMetaDataItem : CBaseMetaDataItem
	{
		public string text { get; private set; }

		public CTextMetaDataItem(string a_strText)
		{
			text = a_strText;
		}
	}
}

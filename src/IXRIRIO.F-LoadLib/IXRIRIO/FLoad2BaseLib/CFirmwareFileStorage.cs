using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// The images of one firmware file, or (from loadDataFirmwareFiles) of several files.
	/// A firmware file is an Intel HEX or S-record file, or an SSP container: an XML document
	/// &lt;SspFirmwareContainer Version="5.1|5.2"&gt; with one &lt;Image&gt; per firmware image, whose text
	/// is the image in Intel HEX; the other attributes of an Image are kept as its meta data
	/// (name in capitals).
	/// </summary>
	public class CFirmwareFileStorage : IDataStorage
	{
		public const string CONTAINER_ELEMENT = "SspFirmwareContainer";
		public const string IMAGE_ELEMENT = "Image";
		public const string VERSION_ATTRIBUTE = "Version";

		private readonly List<CBaseHexFile> m_firmwareFiles = new List<CBaseHexFile>();
		private readonly List<CFirmwareFileStorage> m_storages = new List<CFirmwareFileStorage>();

		private CFirmwareFileStorage(string a_strFileName)
		{
			fileNameStorage = a_strFileName;
		}

		public CFirmwareFileStorage Default { get { return m_storages.Count > 0 ? m_storages[0] : this; } }

		public IList<CFirmwareFileStorage> List { get { return m_storages; } }

		public CBaseHexFile[] containerfirmwareFiles { get { return m_storages.SelectMany(s => s.m_firmwareFiles).ToArray(); } }

		public CBaseHexFile[] firmwareFiles { get { return m_firmwareFiles.ToArray(); } }

		public string fileNameStorage { get; private set; }

		public CBootloaderProtocol.Variants bootloaderProtocol
		{
			get { return CBootloaderProtocol.getProtocolTypeOfFile(containerfirmwareFiles.FirstOrDefault()); }
		}

		/// <summary>
		/// Loads the firmware files; a file that cannot be read or has an unknown format throws.
		/// </summary>
		public static IDataStorage loadDataFirmwareFiles(string[] a_strFileNames)
		{
			CFirmwareFileStorage container = new CFirmwareFileStorage(a_strFileNames.Length == 1 ? a_strFileNames[0] : null);
			foreach (string strFileName in a_strFileNames)
			{
				CFirmwareFileStorage storage = loadFile(strFileName);
				container.m_storages.Add(storage);
				container.m_firmwareFiles.AddRange(storage.m_firmwareFiles);
			}
			return container;
		}

		private static CFirmwareFileStorage loadFile(string a_strFileName)
		{
			CFirmwareFileStorage storage = new CFirmwareFileStorage(a_strFileName);
			storage.m_storages.Add(storage);
			string strText = File.ReadAllText(a_strFileName);
			if (!strText.TrimStart('\uFEFF', ' ', '\t', '\r', '\n').StartsWith("<"))
			{
				CBaseHexFile file = CBaseHexFile.parse(strText);
				file.fileName = a_strFileName;
				storage.m_firmwareFiles.Add(file);
				return storage;
			}

			XmlDocument document = new XmlDocument();
			document.LoadXml(strText);
			XmlElement root = document.DocumentElement;
			if (root.Name != CONTAINER_ELEMENT)
				throw new FormatException("Unknown firmware file format: " + a_strFileName);
			string strVersion = root.GetAttribute(VERSION_ATTRIBUTE);
			foreach (XmlElement image in root.GetElementsByTagName(IMAGE_ELEMENT))
			{
				CBaseHexFile file = CBaseHexFile.parse(image.InnerText);
				file.fileName = a_strFileName;
				file.containerVersion = strVersion;
				foreach (XmlAttribute attribute in image.Attributes)
					file.metaDataDic[attribute.Name.ToUpperInvariant()] = new CTextMetaDataItem(attribute.Value);
				storage.m_firmwareFiles.Add(file);
			}
			return storage;
		}
	}
}

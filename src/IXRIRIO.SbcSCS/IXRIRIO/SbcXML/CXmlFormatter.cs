using System;
using System.IO;
using System.Xml;
using System.Text;

using IXRIRIO.allSbcModules;

namespace IXRIRIO.SbcXML
{
	/// <summary>
	/// This class handles the writing and reading of the 
	/// frames which are ixririo specific protocol 
	/// elements over the xml protocol.
	/// </summary>
	public class CXmlFormatter : CFormatter
	{

		/// <summary>
		/// Reads the data bytes and  
		/// inserts the values in the attributes of the new frame.
		/// </summary>
		/// <param name="a_Frame">The read frame as byte array
		/// which was read from the stream.</param>
		public override void read( byte[] a_Frame)
		{
			MemoryStream inStr = new MemoryStream(a_Frame);
			XmlTextReader xmlReader = new XmlTextReader(inStr);
			// DTDs are refused, so frames cannot pull in entity definitions.
			xmlReader.DtdProcessing = DtdProcessing.Prohibit;
			// Whitespace nodes are dropped; the fixed Read() sequences below depend on seeing only
			// elements and text.
			xmlReader.WhitespaceHandling = WhitespaceHandling.None;

			readXML(xmlReader);

			xmlReader.Close();
		}
		

		/// <summary>
		/// Writes the values of all the attributes in an byte array
		/// and returns it.
		/// </summary>
		public override byte[] write()
		{
			MemoryStream outStr = new MemoryStream();
			XmlTextWriter xmlWriter = 
				new XmlTextWriter(outStr,new UTF8Encoding(false));
			
			// Indented output is only for readability; reading skips whitespace, so it does not
			// affect decoding.
			xmlWriter.Formatting = Formatting.Indented;
			xmlWriter.Indentation = 4;
			xmlWriter.IndentChar = ' ';
	
			writeXml( xmlWriter );
			xmlWriter.Flush();
			// Shrinking capacity to the written length makes GetBuffer return exactly the frame
			// bytes, with no unused tail. This must happen before Close, which closes the stream.
			outStr.Capacity = (int)outStr.Length;
			xmlWriter.Close();

			byte[] ret = outStr.GetBuffer();
			return ret;
		}


		/// <summary>
		/// This method is typesafe, so createNode returns an 
		/// own Xml Datanode,  not the generic one from SBC.
		/// </summary>
		public override CDataNode createNode()
		{
			return new CXmlDataNode();
		}


		#region -- Private Methods --

		/// <summary>
		/// Writes the Xml frame header and calls the subroutines, 
		/// according to the type of frame. 
		/// </summary>
		/// <param name="a_xmlWriter">The given Xml writer.</param>
		private void writeXml(XmlTextWriter a_xmlWriter)
		{
			//Write the start element of the xml-frame.
			a_xmlWriter.WriteStartDocument();
		
			a_xmlWriter.WriteStartElement( XmlConvert.EncodeName( "Frame" ));

			a_xmlWriter.WriteElementString( XmlConvert.EncodeName( "StreamType" ), 
				streamType);

			// The Ack and Data sections are omitted when empty; readers treat a missing section as
			// none.
			if( ack.Length != 0 )
			{
				a_xmlWriter.WriteStartElement( XmlConvert.EncodeName( "Ack" ));
				foreach( CAck ackEntry in ack )
				{
					a_xmlWriter.WriteStartElement( XmlConvert.EncodeName( "Stream" ));

					a_xmlWriter.WriteElementString( XmlConvert.EncodeName( "Nr" ), 
						ackEntry.stream.ToString() );

					a_xmlWriter.WriteElementString( XmlConvert.EncodeName( "Count" ), 
						ackEntry.unsendCount.ToString() );

					a_xmlWriter.WriteEndElement();
				}
				a_xmlWriter.WriteEndElement();
			}
				

			if( data.Count > 0)
			{
				a_xmlWriter.WriteStartElement( XmlConvert.EncodeName( "Data" ));

				foreach(  CDataNode nodeItem in data )
				{
					CXmlDataNode node = (CXmlDataNode) nodeItem;
					a_xmlWriter.WriteStartElement( XmlConvert.EncodeName( node.name ));

					// The short type name is written, and reading rebuilds it as "System." + name,
					// so only System types round-trip.
					a_xmlWriter.WriteElementString( "Type", node.objectType.Name );

					a_xmlWriter.WriteElementString( "Value", node.encode().ToString() );

					a_xmlWriter.WriteEndElement();
				}	
				a_xmlWriter.WriteEndElement();
			}
						
			// write element's endtag
			a_xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Handles the reading of a Xml frame.
		/// Read the outer xml element, 
		/// constructs a subelement for each element type. 
		/// These elements read their  child nodes.
		/// </summary>
		/// <param name="a_xmlReader">the reader object</param>
		private void readXML( XmlTextReader a_xmlReader)
		{
			// Skips the XML declaration, <Frame> and <StreamType>.
			a_xmlReader.Read();	
			a_xmlReader.Read();			
			a_xmlReader.Read();			
			
			// Lands on the StreamType text node.
			a_xmlReader.Read();
			streamType = a_xmlReader.Value;
			
			// Moves past </StreamType>.
			a_xmlReader.Read();	
			
			while( a_xmlReader.Read() )
			{
				switch( XmlConvert.DecodeName( a_xmlReader.Name ))
				{
					case "Ack" :          readAck( a_xmlReader );    break;
					case "Data" :         readData( a_xmlReader );   break;
					// Any other node, including </Frame>, ends the frame.
					default :
					{
						// exit while, end reading the frame
						return;
					}
				}
			}
		}

		private void readAck( XmlTextReader a_xmlReader )
		{
			System.Collections.ArrayList res = new System.Collections.ArrayList();

			while(true)
			{
				a_xmlReader.Read();//<Stream>
				// The loop ends at the first node that is not a <Stream> start tag, normally
				// </Ack>.
				if( XmlConvert.DecodeName( a_xmlReader.Name ) != "Stream" 
					|| a_xmlReader.NodeType != XmlNodeType.Element ) 
				{
					break;
				}
				a_xmlReader.Read();//<Nr>

				a_xmlReader.Read();//Nr value
				int nr = int.Parse(a_xmlReader.Value);
				a_xmlReader.Read();//</Nr>
				a_xmlReader.Read();//<Count>

				a_xmlReader.Read();//Count value
				int count = int.Parse(a_xmlReader.Value);
				a_xmlReader.Read();//</Count>
				a_xmlReader.Read();//</Stream>

				res.Add( new CAck( nr, count) );
			}
			
			ack = (CAck[]) res.ToArray( typeof( CAck ));
		}

		private void readData( XmlTextReader a_xmlReader)
		{
			this.data = new CDataNodeCollection();
		
			while( true )
			{
				a_xmlReader.Read(); 
				// The loop stops at </Data>; each other node here is the start tag of one data
				// node, named after it.
				if (a_xmlReader.NodeType    == XmlNodeType.EndElement
				&&  XmlConvert.DecodeName( a_xmlReader.Name) == "Data")	break;
				
				CXmlDataNode dn = new CXmlDataNode();
				dn.name = XmlConvert.DecodeName( a_xmlReader.Name);

				a_xmlReader.Read(); // <Type>
				a_xmlReader.Read(); // Type value
				string objType = a_xmlReader.Value;
				a_xmlReader.Read(); // </Type>

				// Moves to <Value>, then to its text. An empty element has no text node.
				a_xmlReader.Read(); 
				// Whitespace inside <Value> belongs to the value, so it is kept for this one read.
				if( !a_xmlReader.IsEmptyElement )
					a_xmlReader.WhitespaceHandling = WhitespaceHandling.All;
				a_xmlReader.Read(); 
				a_xmlReader.WhitespaceHandling = WhitespaceHandling.None;
				if( a_xmlReader.NodeType   == XmlNodeType.Text
					|| a_xmlReader.NodeType == XmlNodeType.Whitespace
					|| a_xmlReader.NodeType == XmlNodeType.SignificantWhitespace )
				{
					dn.decode( a_xmlReader.Value, Type.GetType( "System." + objType));
					a_xmlReader.Read(); // </Value>
					a_xmlReader.Read();
				}
				else
				{
					// An empty value decodes to an empty array or empty string, depending on the
					// type.
					dn.decode( "", Type.GetType( "System." + objType));
				}				

				this.data.Add( dn);
			}
			a_xmlReader.Read();
		}

		#endregion -- Private Methods --

	}
}

/*
 * Converts a node's value between its typed object and the text of an XML Value element. encode
 * writes byte arrays as uppercase hex pairs, other arrays as items each followed by "; " with any
 * ";" doubled, a byte named "Command" as "number(name)", and any other value through ToString.
 * decode reverses these by switching on the type name it is given and stores the result in
 * m_object. The static constructor fills the command name table once, before any instance uses it.
 * A node gets its name and value either from a typed constructor or from decode.
 */
using System;
using System.Xml;
using System.Text;

using IXRIRIO.allSbcModules;


namespace IXRIRIO.SbcXML
{
	/// <summary>
	/// Encodes / decodes the values of the Xml nodes of the specific Frames.
	/// </summary>
	public class CXmlDataNode : CDataNode
	{
		#region -- Class Attributes --

		/// <summary>
		/// Lookup by command byte with 256 entries, so any byte value indexes it; codes without a
		/// name hold their decimal text.
		/// </summary>
		private static string[] m_strCommands;
		/// <summary>
		/// Uppercase hex digits indexed by nibble value; decode's digit arithmetic relies on these
		/// uppercase letters.
		/// </summary>
		private static char[] m_HexTable;

		#endregion -- Class Attributes --


		#region -- Class Constructor --

		/// <summary>
		/// Fills the table of the readable command names.
		/// </summary>
		static CXmlDataNode()
		{
			m_strCommands = new string[256];

			m_HexTable = new char[16]{ 
				'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

			// Every slot gets a default first, so an unnamed code such as 0x18 shows as "24" and
			// never as null.
			for (int i=0; i<0x100; i++)
			{
				m_strCommands[i] = i.ToString();
			}
			
			// Named codes overwrite the decimal defaults set just above.
			m_strCommands[ 0x00 ] = "connectToDevice" ;
			m_strCommands[ 0x01 ] = "disconnectFromDevice" ; 
			m_strCommands[ 0x02 ] = "readItem" ; 
			m_strCommands[ 0x03 ] = "readItemWithTime" ; 
			m_strCommands[ 0x04 ] = "readAsyncPrepare" ; 
			m_strCommands[ 0x05 ] = "readCyclicRegister" ;
			m_strCommands[ 0x06 ] = "readCyclicUnregister" ;
			m_strCommands[ 0x07 ] = "readCyclicUnregisterAll" ;
			m_strCommands[ 0x08 ] = "readGroup" ; 
			m_strCommands[ 0x09 ] = "readGroupWithTime"; 
			m_strCommands[ 0x0A ] = "readGroupCyclicChanged"; 
			m_strCommands[ 0x0B ] = "readGroupCyclicChangedWithTime"; 
			m_strCommands[ 0x0C ] = "readGroupItem" ; 
			m_strCommands[ 0x0D ] = "readGroupItemWithTime" ; 
			m_strCommands[ 0x0E ] = "readGroupAsyncPrepare" ; 
			m_strCommands[ 0x0F ] = "readGroupCyclicRegister" ;
			m_strCommands[ 0x10 ] = "readGroupCyclicUnregister" ;
			m_strCommands[ 0x11 ] = "isDeviceConnected" ; 
			m_strCommands[ 0x12 ] = "writeSync" ;
			m_strCommands[ 0x13 ] = "writeAsync" ;
			m_strCommands[ 0x14 ] = "writeAsyncResult" ;
			m_strCommands[ 0x15 ] = "writeGroupSync" ;
			m_strCommands[ 0x16 ] = "writeGroupAsync" ;
			m_strCommands[ 0x17 ] = "writeGroupAsyncResults" ;
			m_strCommands[ 0x1B ] = "getAsyncGroupState" ;
			m_strCommands[ 0x1C ] = "addItemListToGroup" ; 
			m_strCommands[ 0x1D ] = "removeItemListFromGroup" ;
			m_strCommands[ 0x1E ] = "clearGroup" ;
			m_strCommands[ 0x1F ] = "clearAllGroups" ;
			m_strCommands[ 0x20 ] = "getGroupCount" ;
			m_strCommands[ 0x21 ] = "getGroupMembers" ;
			m_strCommands[ 0x22 ] = "isItemMemberOfGroup" ;
			m_strCommands[ 0x23 ] = "setLanguage" ;
			m_strCommands[ 0x24 ] = "getLastError" ; 
			m_strCommands[ 0x25 ] = "getModuleName" ;
			m_strCommands[ 0x26 ] = "getCommunicationParams" ;
			m_strCommands[ 0x27 ] = "getDeviceParams" ;
			m_strCommands[ 0x28 ] = "getConnection" ;
			m_strCommands[ 0x29 ] = "setCommunicationParams" ;
			m_strCommands[ 0x2A ] = "setDeviceParams" ;
			m_strCommands[ 0x2B ] = "setConnection" ;
			m_strCommands[ 0x31 ] = "receiveServerProperties" ;
			m_strCommands[ 0x32 ] = "ping" ;
			m_strCommands[ 0x33 ] = "getUserCount" ;
			m_strCommands[ 0x34 ] = "getUsers" ;
			m_strCommands[ 0x3C ] = "requestAdditionalService" ;
			m_strCommands[ 0x3D ] = "releaseAdditionalService" ;
			m_strCommands[ 0x46 ] = "registerMonitorFunction" ;
			m_strCommands[ 0x47 ] = "unregisterMonitorFunction" ;
			m_strCommands[ 0x48 ] = "setNotificationMethod" ;
			m_strCommands[ 0x49 ] = "testNotification" ;
			m_strCommands[ 0x4A ] = "getMonitorFunction=" ;
			m_strCommands[ 0x4B ] = "getMonitorFunctionCount" ;
			m_strCommands[ 0x4C ] = "getMonitorFunctions" ;
			m_strCommands[ 0x4D ] = "getNotificationMethod" ;
			m_strCommands[ 0x4E ] = "getLastItemError" ; 
			m_strCommands[ 0x64 ] = "GET_EXPERT_LIST"; 
			m_strCommands[ 0x65 ] = "CONNECT_TO_EXPERT"; 
			m_strCommands[ 0x66 ] = "REGISTER_DAEMON"; 
			m_strCommands[ 0xFF ] = "disconnectFromServer";
		}

		#endregion -- Class Constructor --


		#region -- Class Constructor --

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode()
		{
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, byte a_object)
		{
			// Each typed constructor stores its value boxed as object; its runtime type later
			// picks the encode branch and is what gets written as the Type element.
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, Int16 a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, Int32 a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, string a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, byte[] a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, Int16[] a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, Int32[] a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		/// <summary>
		/// Constructor of a Node and sets its attributes.
		/// </summary>
		public CXmlDataNode(string a_strName, string[] a_object)
		{
			m_strName = a_strName;
			m_object = a_object;
		}

		#endregion -- Class Constructor --


		#region -- Public Methods --

		/// <summary>
		/// Encodes the value of the node.
		/// </summary>
		public override object encode()
		{
			// Arrays are tested before scalars, so a byte[] never reaches the "Command" branch.
			if (m_object.GetType().IsSubclassOf( typeof( Array )))
			{
				StringBuilder ret = new StringBuilder();

				// The match is on the short type name, so only a one-dimensional byte array takes
				// the hex path.
				if (m_object.GetType().Name == "Byte[]")
				{
					byte[] b = (byte[])m_object;
					ret.Capacity = b.Length * 2;
					foreach( byte d in b )
					{
						// High nibble first, then low: 0x3C gives "3" then "C", so n bytes give 2n
						// characters.
						ret.Append( m_HexTable[d >> 4] );
						ret.Append( m_HexTable[d & 0x0f] );
					}
				}
				else
				{
					Array m = (Array)m_object;
					foreach( object item in m )
					{
						string add = item.ToString();
						// Doubling ";" keeps it apart from the "; " separator; {"a;b","c"} encodes
						// as "a;;b; c; " with a trailing separator.
						add = add.Replace( ";", ";;" );
						ret.Append( add );
						ret.Append( "; " );
					}
				}
				return ret.ToString();
			}
			else
			{
				// Only a byte named "Command" is annotated: 5 encodes as "5(readAsyncPrepare)",
				// and the table lookup cannot go out of range for a byte.
				if( m_strName == "Command" && m_object.GetType() == typeof( byte ))
				{
					return m_object.ToString() + "(" + m_strCommands[(byte)m_object] + ")";
				}
				else
				{
					return m_object.ToString();	
				}
			}

		}

		/// <summary>
		/// Decodes the value of the node.
		/// </summary>
		/// <param name="a_Object">The object to decode. Normaly 
		/// this is the value string of the Xml node. 
		/// Could be anyting if overwritten.</param>
		/// <param name="a_Type">The desired type of the object value</param>
		public override void decode( object a_Object, Type a_Type)
		{
			// a_Object must be a string here, whatever the declared parameter type allows.
			string strN = (string)a_Object;

			string strType = a_Type.Name;
			// Dispatch uses the short type name only, mirroring the Type element written from
			// objectType.Name.
			switch( strType )
			{
				case "Byte" :
				{
					if( m_strName == "Command" )
					{
						// Drops the "(name)" suffix added by encode, so "5(readAsyncPrepare)"
						// parses as 5.
						strN = strN.Substring( 0, strN.IndexOf( "(" ));
					}
					m_object = byte.Parse( strN );
				}
				break;
			
				case "Int16" :
				{
					m_object = Int16.Parse( strN );
				}
				break;

				case "Int32" :
				{
					m_object = Int32.Parse( strN );
				}
				break;

				case "String" :
				{
					m_object = strN;
				}
				break;

				case "Byte[]" :
				{
					if (strN == "")
					{
						m_object = new byte[0];
						return;
					}

					// Two characters make one byte; with an odd length the last character is
					// ignored.
					int len = strN.Length / 2;
					byte[] b = new byte[len];
					int i = 0;
					int j = 0;

					while( j < len )
					{
						char c1 = strN[i++];
						char c2 = strN[i++];

						// Maps a digit character to its value: '7' gives 7, and 'C' gives 19 - 7 =
						// 12, matching the uppercase digits encode writes.
						int c1v = c1 - '0';
						if( c1v > 9 )
						{
							c1v -= 7;
						}
						int c2v = c2 - '0';
						if( c2v > 9 )
						{
							c2v -= 7;
						}
						
						b[j++]= (byte)((c1v << 4) + (c2v));
					}
					m_object = b;
				}
				break;

				case "Int16[]" :
				{
					if (strN == "")
					{
						m_object = new Int16[0];
						return;
					}

					// Encoded arrays end with "; ", so splitting "1; 2; " yields "1", " 2", " ",
					// and the trailing piece is dropped by sizing to Length-1.
					string[] res = strN.Split( new char[1]{ ';' } );  
					Int16[] i1 = new Int16[ res.Length-1 ];			
					int i = 0;
	
					while( i < i1.Length )
					{
						// Trim removes the space that follows each separator.
						i1[i] = Int16.Parse( res[i].Trim() );
						i++;
					}
					m_object = i1;
				}
				break;

				case "Int32[]" :
				{
					if (strN == "")
					{
						m_object = new Int32[0];
						return;
					}

					string[] res = strN.Split( new char[1]{ ';' } );
					// Same layout as the Int16 case: one value per separator, trailing piece
					// dropped.
					Int32[] i1 = new Int32[ res.Length-1 ];			
					int i = 0;
	
					while( i < i1.Length )
					{
						i1[i] = Int32.Parse( res[i].Trim() );
						i++;
					}
					m_object = i1;
				}
				break;

				case "String[]" :
				{
					if (strN == "")
					{
						m_object = new string[0];
						return;
					}

					System.Collections.ArrayList st = new System.Collections.ArrayList();

					StringBuilder cur = new StringBuilder();
					// After a ";" the next character decides: a space ends the current element, a
					// second ";" is a literal ";". "a;;b; c; " decodes to {"a;b","c"}.
					bool bStateEscape= false;
					for( int i = 0; i < strN.Length; i ++ )
					{
						if( bStateEscape )
						{
							if( strN[i] == ' ' )
							{
								//new Element
								st.Add( cur.ToString() );
								cur.Length = 0;
							}
							else if( strN[i] == ';')
							{
								cur.Append(';');
							}
							else
							{
								// Any other character after ";" is not a valid escape and stops
								// decoding with an exception.
								throw new ArgumentException( "Unbekannter Escapecode !" );
							}
							bStateEscape = false;
						}
						else
						{
							if( strN[i] == ';' )
							{
								bStateEscape = true;
							}
							else
							{
								cur.Append( strN[i]);
							}
						}
					}

					// Elements are only added when "; " is seen, so text after the last separator
					// is not included in the result.
					m_object = st.ToArray( typeof( string ));
				}
				break;
			
				default:
				{
					// A type name outside the cases above throws, leaving m_object unchanged.
					throw new XmlException( "Unbekannter Type:" + a_Type.Name );
				}
			}
		}

		#endregion -- Public Methods --
	
	}
}

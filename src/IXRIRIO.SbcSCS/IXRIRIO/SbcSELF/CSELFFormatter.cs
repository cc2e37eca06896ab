/*
 * Packs and unpacks one frame: a list of per-stream acknowledgements, then either a control
 * message or a data message made of encoded nodes. read fills ack, streamType and data from a byte
 * array, and write builds the same layout back from those fields. Control messages travel in
 * streamType as text, such as "Open;3;True;4096;1" or "Close3", and a data message as its type
 * number, such as "7". Nodes are CSELFDataNode instances, each preceded by a 4-byte length.
 */
using System;
using IXRIRIO.allSbcModules;

namespace IXRIRIO.SbcSELF
{
    public class CSELFFormatter : CFormatter
    {
        /// <summary>
        /// The six control codes take the top of the type byte; read treats every other value, 0 to
        /// 249, as a data message type.
        /// </summary>
        const byte CLOSE_ACK = 250; //[spezial 'ack', [streamNr, bReliable]]
        const byte OPEN_ACK = 251; //[spezial '!ack', [streamNr, streamNr2]]
        const byte CLOSE = 252; //[spezial 'close', [streamNr]]
        const byte PING = 253; //[spezial 'ping', []]
        const byte PONG = 254; //[spezial 'pong', []]
        const byte OPEN = 255; //[spezial 'open', [streamNr, bReliable, timeout]]

        /// <summary>
        /// Parses in order: the ack count byte, three bytes per ack, the type byte, then that
        /// type's arguments; a frame shorter than its fields claim throws on the array index.
        /// </summary>
        public override void read(byte[] a_Frame)
        {
            int nIndex = 0;
            ack = new CAck[a_Frame[nIndex]];
            ++nIndex;
            for(int i=0;i<ack.Length;++i)
            {
                byte bStreamNr = a_Frame[nIndex];
                ++nIndex;
                // The count is 16-bit, low byte first: bytes 0x10, 0x02 give 528.
                int nCount = a_Frame[nIndex];
                ++nIndex;
                nCount += a_Frame[nIndex] << 8;
                ++nIndex;
                ack[i] = new CAck(bStreamNr, nCount);
            }

            byte bType = a_Frame[nIndex];
            ++nIndex;
            // data is replaced on every call, so after a control frame it is an empty collection.
            data = new CDataNodeCollection();
         
            switch(bType)
            {
                case OPEN:
                    byte streamNr = a_Frame[nIndex];
                    ++nIndex;
                    byte bReliable = a_Frame[nIndex];
                    ++nIndex;
                    int nAckBufferSize = a_Frame[nIndex];
                    ++nIndex;
                    nAckBufferSize += a_Frame[nIndex] << 8;
                    ++nIndex;
                    nAckBufferSize += a_Frame[nIndex] << 16;
                    ++nIndex;
                    nAckBufferSize += a_Frame[nIndex] << 24;
                    ++nIndex;
                    int nPriority = a_Frame[nIndex];
                    ++nIndex;
                    nPriority += a_Frame[nIndex] << 8;
                    ++nIndex;
                    nPriority += a_Frame[nIndex] << 16;
                    ++nIndex;
                    nPriority += a_Frame[nIndex] << 24;
                    ++nIndex;
                    // Builds "Open;stream;True|False;size;priority", the layout write splits on
                    // ';'. Any nonzero reliability byte becomes True and is written back as 1.
                    streamType = "Open;"+streamNr.ToString()+";";
                    if(bReliable > 0)
                        streamType += "True";
                    else
                        streamType += "False";
                    streamType += ";"+nAckBufferSize.ToString()+";"+nPriority.ToString();
                    break;
                // OpenAck, CloseAck and Close append the stream number with no separator, so
                // stream 12 gives "Close12"; write gets it back by cutting off the fixed prefix.
                case OPEN_ACK:
                    byte bStreamNr2 = a_Frame[nIndex];
                    ++nIndex;
                    streamType = "OpenAck"+bStreamNr2.ToString();
                    break;
                case CLOSE_ACK:
                    byte streamNr3 = a_Frame[nIndex];
                    ++nIndex;
                    streamType = "CloseAck"+streamNr3.ToString();
                    break;
                case CLOSE:
                    byte streamNr2 = a_Frame[nIndex];
                    ++nIndex;
                    streamType = "Close"+streamNr2.ToString();
                    break;
                case PING:
                    streamType = "Ping";
                    break;
                case PONG:
                    streamType = "Pong";
                    break;
                // streamType keeps the data type as decimal text, and the rest of the frame is
                // read as length-prefixed nodes until it ends.
                default:
                    streamType = bType.ToString();
                    while(nIndex < a_Frame.Length)
                    {
                        byte[] Object;
                        int nNodeLength = a_Frame[nIndex];
                        ++nIndex;
                        nNodeLength += a_Frame[nIndex] << 8;
                        ++nIndex;
                        nNodeLength += a_Frame[nIndex] << 16;
                        ++nIndex;
                        nNodeLength += a_Frame[nIndex] << 24;
                        ++nIndex;
                        // A top length byte of 0x80 or more makes the length negative; the check
                        // rejects that, and any length running past the frame end.
                        if(nNodeLength < 0 || nNodeLength > a_Frame.Length - nIndex)
                            throw new ArgumentException("Ungültige Knotenlänge im Frame", "a_Frame");
                        Object = new byte[nNodeLength];
                        Array.Copy(a_Frame, nIndex, Object, 0, nNodeLength);
                        CSELFDataNode Node = new CSELFDataNode();
                        // The type argument is null here; decode takes the type from the record's
                        // own first byte.
                        Node.decode(Object, null);
                        data.Add(Node);
                        nIndex+=nNodeLength;
                    }
                    break;
            }
        }

        public override byte[] write()
        {
            CByteArray Buffer = new CByteArray();
            // The ack count and stream numbers are cast to one byte and unsendCount keeps its low
            // 16 bits, the sizes read expects.
            Buffer.add((byte)ack.Length);
            foreach(CAck Ack in ack)
            {
                Buffer.add((byte)Ack.stream);
                Buffer.add((byte)(Ack.unsendCount & 0xFF));
                Buffer.add((byte)((Ack.unsendCount >> 8) & 0xFF));
            }

            // OpenAck is tested inside the Open branch because "OpenAck5" also starts with "Open";
            // CloseAck below is handled the same way.
            if(streamType.StartsWith("Open"))
            {
                if(!streamType.StartsWith("OpenAck"))
                {
                    Buffer.add(OPEN);
                    // Passing the string length as the count leaves the split unlimited; fields 1
                    // to 4 are stream, reliability, buffer size and priority.
                    string[] tmp = streamType.Split(new char[] {';'}, streamType.Length);

                    Buffer.add(byte.Parse(tmp[1]));

                    if(tmp[2] == "True")
                        Buffer.add((byte)1);
                    else
                        Buffer.add((byte)0);

                    int nTemp = int.Parse(tmp[3]);
                    Buffer.add((byte)(nTemp & 0xFF));
                    Buffer.add((byte)(nTemp >> 8 & 0xFF));
                    Buffer.add((byte)(nTemp >> 16 & 0xFF));
                    Buffer.add((byte)(nTemp >> 24 & 0xFF));

                    nTemp = int.Parse(tmp[4]);
                    Buffer.add((byte)(nTemp & 0xFF));
                    Buffer.add((byte)(nTemp >> 8 & 0xFF));
                    Buffer.add((byte)(nTemp >> 16 & 0xFF));
                    Buffer.add((byte)(nTemp >> 24 & 0xFF));
                }
                else
                {
                    Buffer.add(OPEN_ACK);
                    // Substring(7) skips "OpenAck"; 5 and 8 below skip "Close" and "CloseAck".
                    Buffer.add(byte.Parse(streamType.Substring(7)));
                }
            }
            else if(streamType.StartsWith("Close"))
            {
                if(!streamType.StartsWith("CloseAck"))
                {
                    Buffer.add(CLOSE);
                    Buffer.add(byte.Parse(streamType.Substring(5)));
                }
                else
                {
                    Buffer.add(CLOSE_ACK);
                    Buffer.add(byte.Parse(streamType.Substring(8)));
                }
            }
            else if(streamType.StartsWith("P"))
            {
                // Any streamType starting with P other than exactly "Ping" is written as PONG.
                if(streamType == "Ping")
                    Buffer.add(PING);
                else
                    Buffer.add(PONG);
            }
            else
            {
                // For a data frame streamType must be decimal text fitting a byte, or byte.Parse
                // throws.
                byte bType = byte.Parse(streamType);
                Buffer.add(bType);

                // The loop casts every element to CSELFDataNode, the type createNode supplies.
                foreach(CSELFDataNode Node in data)
                {
                    // Each encoded node gets its length as 4 bytes, low byte first, which read
                    // uses to slice it back out.
                    byte[] Object = (byte[])Node.encode();
                    Buffer.add((byte)(Object.Length & 0xFF));
                    Buffer.add((byte)(Object.Length >> 8 & 0xFF));
                    Buffer.add((byte)(Object.Length >> 16 & 0xFF));
                    Buffer.add((byte)(Object.Length >> 24 & 0xFF));
                    Buffer.add((byte[])Object);
                }
            }

            return Buffer.getData();
        }

        public override CDataNode createNode()
        {
            return new CSELFDataNode();
        }
    }
}

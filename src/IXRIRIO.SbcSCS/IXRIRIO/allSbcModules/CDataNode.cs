using System;
using System.Text;

namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// One named value of a frame (Byte, Int16, Int32, String and arrays of these). The formatter's
    /// node class encodes/decodes it for the wire; getBytes gives the plain binary form of the value
    /// (little endian; strings UTF-8; string arrays as length + text), which also feeds the frame's
    /// MD5 check.
    /// </summary>
    public abstract class CDataNode
    {
        protected string m_strName;
        protected object m_object;

        public string name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public object value
        {
            get { return m_object; }
            set { m_object = value; }
        }

        public Type objectType
        {
            get { return m_object == null ? typeof(string) : m_object.GetType(); }
        }

        public byte[] objectByteArray
        {
            get { return (byte[])m_object; }
        }

        public abstract object encode();

        public abstract void decode(object a_Object, Type a_Type);

        public object getBytes()
        {
            CByteArray buffer = new CByteArray();
            object obj = m_object;
            if (obj == null)
            {
                return new byte[0];
            }
            if (obj is byte)
            {
                buffer.add((byte)obj);
            }
            else if (obj is short)
            {
                addInt16(buffer, (short)obj);
            }
            else if (obj is int)
            {
                addInt32(buffer, (int)obj);
            }
            else if (obj is string)
            {
                buffer.add(Encoding.UTF8.GetBytes((string)obj));
            }
            else if (obj is byte[])
            {
                buffer.add((byte[])obj);
            }
            else if (obj is short[])
            {
                foreach (short n in (short[])obj)
                    addInt16(buffer, n);
            }
            else if (obj is int[])
            {
                foreach (int n in (int[])obj)
                    addInt32(buffer, n);
            }
            else if (obj is string[])
            {
                foreach (string s in (string[])obj)
                {
                    byte[] text = Encoding.UTF8.GetBytes(s ?? "");
                    addInt32(buffer, text.Length);
                    buffer.add(text);
                }
            }
            else
            {
                throw new Exception("Unknown data type: " + obj.GetType().Name);
            }
            return buffer.getData();
        }

        private static void addInt16(CByteArray a_buffer, short a_nValue)
        {
            a_buffer.add((byte)(a_nValue & 0xFF));
            a_buffer.add((byte)((a_nValue >> 8) & 0xFF));
        }

        private static void addInt32(CByteArray a_buffer, int a_nValue)
        {
            a_buffer.add((byte)(a_nValue & 0xFF));
            a_buffer.add((byte)((a_nValue >> 8) & 0xFF));
            a_buffer.add((byte)((a_nValue >> 16) & 0xFF));
            a_buffer.add((byte)((a_nValue >> 24) & 0xFF));
        }

        public override string ToString()
        {
            return m_strName + "=" + m_object;
        }
    }
}

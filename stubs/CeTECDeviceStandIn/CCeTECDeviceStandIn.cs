// Stand-in for a CeTEC GSM unit: answers the text lines of the CeTEC protocol on the transports of
// CDeviceStandIn (EMULATOR<n> = TCP 127.0.0.1:54330+n) and keeps its parameters in memory.
// Requests (ASCII, ended by CR): "R;id" read, "W;id;value" write, "U" update. Answers: "A;id;value"
// (read), "A;id" (write), "A;U" (update), "N;id;1" unknown parameter, "N;id;2" write protected.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SspDeviceStandIn;

namespace CeTECDeviceStandIn
{
    public class CCeTECDeviceStandIn : CDeviceStandIn
    {
        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();
        private readonly HashSet<string> m_writeProtected = new HashSet<string>();

        /// <summary>
        /// Number of update requests received.
        /// </summary>
        public int updates { get; private set; }

        public void addParameter(string a_strID, string a_strValue, bool a_bWriteProtected = false)
        {
            lock (this)
            {
                m_values[a_strID] = a_strValue;
                if (a_bWriteProtected)
                    m_writeProtected.Add(a_strID);
            }
        }

        public string getValue(string a_strID)
        {
            lock (this) return m_values[a_strID];
        }

        protected override byte[] answer(byte[] a_request)
        {
            string strLine = Encoding.ASCII.GetString(a_request).TrimEnd('\r');
            string[] parts = strLine.Split(';');
            string strAnswer;
            if (parts[0] == "U" && parts.Length == 1)
            {
                updates++;
                strAnswer = "A;U";
            }
            else if (parts.Length < 2 || !m_values.ContainsKey(parts[1]))
            {
                strAnswer = "N;" + (parts.Length < 2 ? "" : parts[1]) + ";1";
            }
            else if (parts[0] == "R" && parts.Length == 2)
            {
                strAnswer = "A;" + parts[1] + ";" + m_values[parts[1]];
            }
            else if (parts[0] == "W" && parts.Length >= 3)
            {
                if (m_writeProtected.Contains(parts[1]))
                {
                    strAnswer = "N;" + parts[1] + ";2";
                }
                else
                {
                    m_values[parts[1]] = string.Join(";", parts.Skip(2));
                    strAnswer = "A;" + parts[1];
                }
            }
            else
            {
                strAnswer = "N;" + parts[1] + ";1";
            }
            return Encoding.ASCII.GetBytes(strAnswer + "\r");
        }
    }
}

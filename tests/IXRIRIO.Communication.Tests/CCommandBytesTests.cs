using IXRIRIO.CommunicationDatabase;
using IXRIRIO.CommunicationDatabase.SSP;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    /// <summary>
    /// Command parameters of the communication database written into the bytes of a command.
    /// </summary>
    public class CCommandBytesTests
    {
        private static byte[] write(string a_strType, string a_strValue, int a_nBitPos, params byte[] a_nCommandBytes)
        {
            CParameter<CSSPReadCommand, CSSPWriteCommand> parameter = new CParameter<CSSPReadCommand, CSSPWriteCommand>("P", a_strType);
            parameter.parameterValue = a_strValue;
            parameter.getByteArrayFromValue(a_nCommandBytes, ref a_nBitPos);
            return a_nCommandBytes;
        }

        [Fact]
        public void valuesAreWrittenAsTheyAreRead()
        {
            // a signed value given as hex is sent as its bit pattern
            Assert.Equal(new byte[] { 0xFF, 0xFF }, write("INT16", "0xFFFF", 0, new byte[2]));
            // text is sent in its own order, whatever the byte order of the numbers
            Assert.Equal(new byte[] { (byte)'a', (byte)'b', (byte)'c' }, write("MOTOROLA ASCII STRING:3 FZ", "abc", 0, new byte[3]));
            // 3 bits at bit 6 (2 in the first byte, 1 in the second) keep the other bits of both bytes
            Assert.Equal(new byte[] { 0x3F, 0xFE }, write("BIT_CODED:3", "0", 6, 0xFF, 0xFF));
        }
    }
}

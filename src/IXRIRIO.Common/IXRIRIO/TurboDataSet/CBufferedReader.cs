/*
 * Gives absolute-position access to text from a TextReader, read in 32768-char blocks into a
 * StringBuilder window that grows only as Substring or IndexOf need more. m_nOffset is the
 * absolute position of the window's first char, and every caller position is shifted by it before
 * indexing m_sb.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace IXRIRIO.TurboDataSet
{
  internal class CBufferedReader
  {
    private char[] m_Chars = new char[32768];
    private int m_nOffset = 0;
    private TextReader m_textReader;
    private StringBuilder m_sb = new StringBuilder(65536);

    public CBufferedReader(TextReader a_reader)
    {
      m_textReader = a_reader;
    }

    private bool loadAddBytes()
    {
      int nCount = m_textReader.ReadBlock(m_Chars, 0, m_Chars.Length);
      m_sb.Append(m_Chars, 0, nCount);
      return nCount > 0;
    }

    /// <summary>
    /// Drops one block from the front once the caller is more than a block past the window start;
    /// e.g. with offset 0, a_nPos 40000 removes 32768 chars and the offset becomes 32768.
    /// </summary>
    public void invalid(int a_nPos)
    {
      int nDiff = a_nPos - m_nOffset;
      if (nDiff > m_Chars.Length)
      {
        m_sb.Remove(0, m_Chars.Length);
        m_nOffset += m_Chars.Length;
      }
    }

    public string Substring(int a_nStartIndex, int a_nCount)
    {
      int nStartIndex = a_nStartIndex - m_nOffset;

      while (nStartIndex + a_nCount > m_sb.Length)
      {
        if (loadAddBytes() == false)
        {
          break;
        }
      }

      return m_sb.ToString(nStartIndex, a_nCount);
    }

    public int IndexOf(char a_Char, int a_nStartPos)
    {
      int nStartIndex = a_nStartPos - m_nOffset;

      do
      {
        for (int nMax = m_sb.Length;nStartIndex < nMax; ++nStartIndex)
        {
          if (m_sb[nStartIndex] == a_Char)
          {
            return nStartIndex + m_nOffset;
          }
        }
      }
      while (loadAddBytes());

      return -1;
    }
  }
}

using System;
using System.IO;

using ICSharpCode.SharpZipLib.Core;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Compression methods an entry may use.
	/// </summary>
	public enum CompressionMethod
	{
		/// <summary>
		/// No compression.
		/// </summary>
		Stored = 0,

		/// <summary>
		/// Deflate compression.
		/// </summary>
		Deflated = 8,

		/// <summary>
		/// Enhanced deflate compression.
		/// </summary>
		Deflate64 = 9,

		/// <summary>
		/// BZip2 compression.
		/// </summary>
		BZip2 = 12,

		/// <summary>
		/// WinZip AES encryption marker.
		/// </summary>
		WinZipAES = 99,
	}

	/// <summary>
	/// Encryption algorithms an entry may use.
	/// </summary>
	public enum EncryptionAlgorithm
	{
		/// <summary>
		/// No encryption.
		/// </summary>
		None = 0,

		/// <summary>
		/// Classic PKZIP encryption.
		/// </summary>
		PkzipClassic = 1,

		/// <summary>
		/// DES encryption.
		/// </summary>
		Des = 0x6601,

		/// <summary>
		/// RC2 encryption.
		/// </summary>
		RC2 = 0x6602,

		/// <summary>
		/// Triple DES with a 168 bit key.
		/// </summary>
		TripleDes168 = 0x6603,

		/// <summary>
		/// Triple DES with a 112 bit key.
		/// </summary>
		TripleDes112 = 0x6609,

		/// <summary>
		/// AES with a 128 bit key.
		/// </summary>
		Aes128 = 0x660e,

		/// <summary>
		/// AES with a 192 bit key.
		/// </summary>
		Aes192 = 0x660f,

		/// <summary>
		/// AES with a 256 bit key.
		/// </summary>
		Aes256 = 0x6610,

		/// <summary>
		/// Corrected RC2 encryption.
		/// </summary>
		RC2Corrected = 0x6702,

		/// <summary>
		/// Blowfish encryption.
		/// </summary>
		Blowfish = 0x6720,

		/// <summary>
		/// Twofish encryption.
		/// </summary>
		Twofish = 0x6721,

		/// <summary>
		/// RC4 encryption.
		/// </summary>
		RC4 = 0x6801,

		/// <summary>
		/// Unknown algorithm.
		/// </summary>
		Unknown = 0xffff,
	}

	/// <summary>
	/// Bit flags of the general purpose field of an entry.
	/// </summary>
	[Flags]
	public enum GeneralBitFlags
	{
		/// <summary>
		/// The entry is encrypted.
		/// </summary>
		Encrypted = 0x0001,

		/// <summary>
		/// Bits depending on the compression method.
		/// </summary>
		Method = 0x0006,

		/// <summary>
		/// A data descriptor follows the entry data.
		/// </summary>
		Descriptor = 0x0008,

		/// <summary>
		/// Reserved.
		/// </summary>
		ReservedPKware4 = 0x0010,

		/// <summary>
		/// The entry holds patched data.
		/// </summary>
		Patched = 0x0020,

		/// <summary>
		/// Strong encryption is used.
		/// </summary>
		StrongEncryption = 0x0040,

		/// <summary>
		/// Unused.
		/// </summary>
		Unused7 = 0x0080,

		/// <summary>
		/// Unused.
		/// </summary>
		Unused8 = 0x0100,

		/// <summary>
		/// Unused.
		/// </summary>
		Unused9 = 0x0200,

		/// <summary>
		/// Unused.
		/// </summary>
		Unused10 = 0x0400,

		/// <summary>
		/// Names and comments are stored as UTF-8.
		/// </summary>
		UnicodeText = 0x0800,

		/// <summary>
		/// Enhanced compression.
		/// </summary>
		EnhancedCompress = 0x1000,

		/// <summary>
		/// Header values are masked.
		/// </summary>
		HeaderMasked = 0x2000,

		/// <summary>
		/// Reserved.
		/// </summary>
		ReservedPkware14 = 0x4000,

		/// <summary>
		/// Reserved.
		/// </summary>
		ReservedPkware15 = 0x8000,
	}

	/// <summary>
	/// Host systems an archive entry may be created on.
	/// </summary>
	public enum HostSystemID
	{
		/// <summary>MS-DOS and compatible.</summary>
		Msdos = 0,
		/// <summary>Amiga.</summary>
		Amiga = 1,
		/// <summary>OpenVMS.</summary>
		OpenVms = 2,
		/// <summary>Unix.</summary>
		Unix = 3,
		/// <summary>VM/CMS.</summary>
		VMCms = 4,
		/// <summary>Atari ST.</summary>
		AtariST = 5,
		/// <summary>OS/2.</summary>
		OS2 = 6,
		/// <summary>Macintosh.</summary>
		Macintosh = 7,
		/// <summary>Z-System.</summary>
		ZSystem = 8,
		/// <summary>CP/M.</summary>
		Cpm = 9,
		/// <summary>Windows NT.</summary>
		WindowsNT = 10,
		/// <summary>MVS.</summary>
		MVS = 11,
		/// <summary>VSE.</summary>
		Vse = 12,
		/// <summary>Acorn RISC.</summary>
		AcornRisc = 13,
		/// <summary>VFAT.</summary>
		Vfat = 14,
		/// <summary>Alternate MVS.</summary>
		AlternateMvs = 15,
		/// <summary>BeOS.</summary>
		BeOS = 16,
		/// <summary>Tandem.</summary>
		Tandem = 17,
		/// <summary>OS/400.</summary>
		OS400 = 18,
		/// <summary>OS X.</summary>
		OSX = 19,
		/// <summary>WinZip AES.</summary>
		WinZipAES = 99,
	}

	/// <summary>
	/// Controls the use of Zip64 extensions.
	/// </summary>
	public enum UseZip64
	{
		/// <summary>
		/// Zip64 is never used.
		/// </summary>
		Off = 0,

		/// <summary>
		/// Zip64 is always used.
		/// </summary>
		On = 1,

		/// <summary>
		/// Zip64 is used when needed.
		/// </summary>
		Dynamic = 2,
	}

	/// <summary>
	/// This interface describes a source of dynamic data.
	/// </summary>
	public interface IStaticDataSource
	{
		#region Methods

		/// <summary>
		/// Get the source of data.
		/// </summary>
		/// <returns>Returns a <see cref="Stream"/> for the data required.</returns>
		Stream GetSource();

		#endregion
	}
}

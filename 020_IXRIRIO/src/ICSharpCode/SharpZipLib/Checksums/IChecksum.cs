namespace ICSharpCode.SharpZipLib.Checksums
{
	/// <summary>
	/// Describes a checksum calculation.
	/// </summary>
	public interface IChecksum
	{
		/// <summary>
		/// Gets the current checksum value.
		/// </summary>
		long Value
		{
			// Only a getter is declared, so the value changes only through Reset and the Update
			// overloads.
			get;
		}

		/// <summary>
		/// Resets the checksum to its initial value.
		/// </summary>
		void Reset();

		/// <summary>
		/// Adds a single byte to the checksum.
		/// </summary>
		/// <param name="value">The byte value to add.</param>
		void Update(int value);

		/// <summary>
		/// Adds a whole buffer to the checksum.
		/// </summary>
		/// <param name="buffer">The data to add.</param>
		void Update(byte[] buffer);

		/// <summary>
		/// Adds a part of a buffer to the checksum.
		/// </summary>
		/// <param name="buffer">The data to add.</param>
		/// <param name="offset">The index of the first byte to add.</param>
		/// <param name="count">The number of bytes to add.</param>
		void Update(byte[] buffer, int offset, int count);
	}
}

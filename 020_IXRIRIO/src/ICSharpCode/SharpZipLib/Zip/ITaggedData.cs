using System;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Represents an extra data field.
	/// </summary>
	public interface ITaggedData
	{
		/// <summary>
		/// Get the ID for this tagged data value.
		/// </summary>
		short TagID { get; }

		/// <summary>
		/// Set the contents of this instance from the data passed.
		/// </summary>
		/// <param name="data">The data to source information from.</param>
		/// <param name="offset">The index to begin retrieving data from.</param>
		/// <param name="count">The number of bytes to retrieve data using.</param>
		void SetData(byte[] data, int offset, int count);

		/// <summary>
		/// Get the data representing this instance.
		/// </summary>
		/// <returns>Returns the data for this instance.</returns>
		byte[] GetData();
	}

	/// <summary>
	/// A raw binary tagged value
	/// </summary>
	public class RawTaggedData : ITaggedData
	{
		/// <summary>
		/// Initialise a new instance.
		/// </summary>
		/// <param name="tag">The tag ID.</param>
		public RawTaggedData(short tag)
		{
			_tag = tag;
		}

		/// <summary>
		/// Get the ID for this tagged data value.
		/// </summary>
		public short TagID
		{
			get { return _tag; }
			// The setter goes beyond the interface, which asks only for a getter.
			set { _tag = value; }
		}

		/// <summary>
		/// Set the data from the raw values provided.
		/// </summary>
		/// <param name="data">The raw data to extract values from.</param>
		/// <param name="offset">The index to start extracting values from.</param>
		/// <param name="count">The number of bytes available.</param>
		public void SetData(byte[] data, int offset, int count)
		{
			// A new array of exactly count bytes is made, so later changes to the caller's buffer
			// do not reach this instance. A negative count fails here.
			_data = new byte[count];
			// Array.Copy throws if offset plus count runs past the end of data.
			Array.Copy(data, offset, _data, 0, count);
		}

		/// <summary>
		/// Get the binary data representing this instance.
		/// </summary>
		/// <returns>The raw binary data representing this instance.</returns>
		public byte[] GetData()
		{
			// Returns the stored array itself, so edits by the caller change this instance. It is
			// null until SetData has run.
			return _data;
		}

		/// <summary>
		/// The tag ID for this instance.
		/// </summary>
		short _tag;

		/// <summary>
		/// The raw binary data representing this instance.
		/// </summary>
		byte[] _data;
	}

	internal interface ITaggedDataFactory
	{
		/// <summary>
		/// Get a tagged value setting its data from the instance passed.
		/// </summary>
		/// <param name="tag">The tag for the new instance.</param>
		/// <param name="data">The data </param><param name="offset">The offset to begin extracting data from.</param>
		/// <param name="count">The number of bytes available.</param>
		/// <returns>The tagged data read.</returns>
		ITaggedData Create(short tag, byte[] data, int offset, int count);
	}
}

using System;
using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Delegate invoked during <see cref="ZipFile.TestArchive(bool, TestStrategy, ZipTestResultHandler)">testing</see> if an archive, if supplied.
	/// </summary>
	public delegate void ZipTestResultHandler(TestStatus status, string message);

	/// <summary>
	/// Strategies applicable for testing an archive
	/// </summary>
	public enum TestStrategy
	{
		/// <summary>
		/// Find the first error only before ending
		/// </summary>
		FindFirstError, 

		/// <summary>
		/// Find all possible errors
		/// </summary>
		FindAllErrors,
	}

	/// <summary>
	/// Operations being performed during a testing cycle.
	/// </summary>
	public enum TestOperation
	{
		/// <summary>
		/// Starting to test the archive.
		/// </summary>
		Initialising, 

		/// <summary>
		/// Testing an individual archive entry.
		/// </summary>
		EntryHeader,

		/// <summary>
		/// Performing data tests for an individual archive entry.
		/// </summary>
		EntryData,

		/// <summary>
		/// All tests on an archive entry completed.
		/// </summary>
		EntryComplete,

		/// <summary>
		/// Performing miscellaneous tests on the archive.
		/// </summary>
		MiscellaneousTests,

		/// <summary>
		/// Testing is complete, all tests have been performed.
		/// </summary>
		Complete,
	}

	/// <summary>
	/// Status returned during testing of an archive.
	/// </summary>
	public class TestStatus
	{
		/// <summary>
		/// Initialise a new instance of <see cref="TestStatus"/>
		/// </summary>
		/// <param name="file">The file this archive is using for its stream.</param>
		public TestStatus(ZipFile file)
		{
			_file =  file;
		}

		/// <summary>
		/// Get the file in use for the current archive.
		/// </summary>
		public ZipFile File
		{
			get { return _file; }
		}

		/// <summary>
		/// Get the current operation being performed on this archive.
		/// </summary>
		public TestOperation Operation
		{
			get { return _operation; }
		}

		/// <summary>
		/// Get the last message set during a test operation.
		/// </summary>
		public string Message
		{
			get { return _message; }
		}

		/// <summary>
		/// Get the current <see cref="ZipEntry"/> if any being tested.
		/// </summary>
		public ZipEntry Entry
		{
			get { return _entry; }
		}

		/// <summary>
		/// Get the number of errors detected so far during testing.
		/// </summary>
		public int ErrorCount
		{
			get { return _errorCount; }
		}

		/// <summary>
		/// Get the number of bytes tested so far for the current entry.
		/// </summary>
		public long BytesTested
		{
			get { return _bytesTested; }
		}

		/// <summary>
		/// Get a value indicating if the last entry test was successful.
		/// </summary>
		public bool EntryValid
		{
			get { return _entryValid; }
		}

		#region Internal API

		/// <summary>
		/// Set the current test operation being performed.
		/// </summary>
		/// <param name="operation">The current <see cref="TestOperation">operation</see> being performed.</param>
		void SetOperation(TestOperation operation)
		{
			_operation = operation;
		}

		/// <summary>
		/// Set the entry and other details for the current test.
		/// </summary>
		/// <param name="entry">The current <see cref="ZipEntry"/> being tested.</param>
		/// <param name="operation">The current <see cref="TestOperation">operation</see> being performed.</param>
		/// <param name="bytesTested">The total bytes of this entry processed.</param>
		void SetEntry(ZipEntry entry, TestOperation operation, long bytesTested)
		{
			_entry = entry;
			_operation = operation;
			_bytesTested = bytesTested;
		}

		/// <summary>
		/// Start a new <see cref="TestOperation">operation</see>.
		/// </summary>
		/// <param name="operation">The current <see cref="TestOperation">operation</see>.</param>
		void StartOperation(TestOperation operation)
		{
			_operation = operation;
			// Starting an operation clears the previous message, so an old message is never
			// reported against the new operation.
			_message = null;
		}

		/// <summary>
		/// Add an error to the test.
		/// </summary>
		void AddError()
		{
			// The count adds up across all entries and is never reset here, while each error
			// clears the validity flag.
			++_errorCount;
			_entryValid = false;
		}

		/// <summary>
		/// Set the operation <see cref="Message"/>.
		/// </summary>
		/// <param name="message">The message to set.</param>
		void SetOperationMessage(string message)
		{
			_message = message;
			// A message marks the entry valid only while no error has been counted. After the
			// first AddError, _entryValid stays false for the rest of the test.
			if (_errorCount == 0) {
				_entryValid = true;
			}
		}

		#endregion

		class EntryPassThroughHandler
		{
			public EntryPassThroughHandler(ZipTestResultHandler handler)
			{
				handler_ = handler;
			}

			public void OnEntryPassThrough(object sender, ScanEventArgs args)
			{
				// Each entry passed through resets the tested byte count to zero and sets the
				// header stage. It then reports with a null message.
				Status.SetEntry(args.ZipEntry, TestOperation.EntryHeader, 0);
				handler_(Status, null);
			}

			/// <summary>
			/// Must be assigned before OnEntryPassThrough runs, or the call above throws
			/// NullReferenceException.
			/// </summary>
			public TestStatus Status;
			ZipTestResultHandler handler_;
		}

		readonly ZipFile _file;
		TestOperation _operation;
		ZipEntry _entry;
		string _message;
		long _bytesTested;
		int _errorCount;
		bool _entryValid;
	}
}

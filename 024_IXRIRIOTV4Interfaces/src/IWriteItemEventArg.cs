namespace IXRIRIO.TV4Interfaces
{
	/// <summary>
	/// A write result holds nothing but the protocol text of the write attempt.
	/// </summary>
	public interface IWriteItemEventArg
	{
		string item				{ get; }	// protocol text of the write attempt
	}
}

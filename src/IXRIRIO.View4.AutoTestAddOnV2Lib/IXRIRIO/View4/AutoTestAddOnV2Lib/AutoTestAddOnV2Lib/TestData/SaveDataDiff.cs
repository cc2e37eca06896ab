/*
 * Pairs a field name with a working and an original value, both held as strings. The overloads
 * turn sequences into space-joined text and null objects into empty strings.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

public record SaveDataDiff
{
	public string Field;
	public string WorkingValue;
	public string OriginalValue;

	public SaveDataDiff(string field, string workingValue, string originalValue)
	{
		Field = field;
		WorkingValue = workingValue;
		OriginalValue = originalValue;
	}

	public SaveDataDiff(string field, IEnumerable<object> workingValues, IEnumerable<object> originalValues)
		: this(field, string.Join(" ", workingValues.Select(x => x.ToString())), string.Join(" ", originalValues.Select(x => x.ToString()))) { }

	public SaveDataDiff(string field, object workingValue, object originalValue)
		: this(field, workingValue?.ToString() ?? "", originalValue?.ToString() ?? "") { }

	/// <summary>
	/// An empty value prints as (not set): field "Count" with "3" and "" gives "Count: 3 | (not
	/// set)".
	/// </summary>
	public override string ToString()
	{
		var notSet = "(not set)";
		return $"{Field}: {(WorkingValue != "" ? WorkingValue : notSet)} " +
		$"| {(OriginalValue != "" ? OriginalValue : notSet)}";
	}
}

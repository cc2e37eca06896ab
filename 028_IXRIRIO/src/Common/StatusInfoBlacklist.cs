/*
 * Reads a status info blacklist from a JSON file into the three lists of IStatusInfoBlacklist,
 * with each list bound to a hyphenated JSON key.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace IXRIRIO.Common
{
	internal class StatusInfoBlacklist : IStatusInfoBlacklist
	{
		public const string FILE_EXTENSION = ".statusinfoblacklist";

		[JsonPropertyName("blacklist-of-status-info-texts-equal-to")]
		public IEnumerable<string> BlacklistOfStatusInfoTextsEqualTo { get; set; }

		[JsonPropertyName("blacklist-of-status-info-texts-start-with")]
		public IEnumerable<string> BlacklistOfStatusInfoTextsStartWith { get; set; }

		[JsonPropertyName("whitelist-of-status-info-texts-equal-to")]
		public IEnumerable<string> WhitelistOfStatusInfoTextsEqualTo { get; set; }

		public static IStatusInfoBlacklist LoadFrom(string a_fileName)
		{
			// The extension is lower-cased before the check, so names ending in, say,
			// ".StatusInfoBlacklist" are accepted too.
			string fileExtension = Path.GetExtension(a_fileName).ToLower();
			if (fileExtension != StatusInfoBlacklist.FILE_EXTENSION)
				throw new System.ArgumentException("The status info blacklist file '" + a_fileName + "' does not end with the file extension '" + StatusInfoBlacklist.FILE_EXTENSION + @"'!");

			using (var fs = File.OpenRead(a_fileName))
			{
				// Keys missing from the JSON leave their list null, which StatusInfoDeactivator
				// then skips.
				return JsonSerializer.Deserialize<StatusInfoBlacklist>(fs);
			}
		}
	}
}

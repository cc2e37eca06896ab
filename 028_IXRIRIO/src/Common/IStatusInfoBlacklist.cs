/*
 * Three string lists that decide which status info texts are deactivated or kept active.
 */
using System.Collections.Generic;

namespace IXRIRIO.Common
{
	public interface IStatusInfoBlacklist
	{
		IEnumerable<string> BlacklistOfStatusInfoTextsEqualTo { get; }
		IEnumerable<string> BlacklistOfStatusInfoTextsStartWith { get; }
		IEnumerable<string> WhitelistOfStatusInfoTextsEqualTo { get; }
	}
}

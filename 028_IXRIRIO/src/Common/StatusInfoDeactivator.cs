/*
 * Holds one shared blacklist and uses it to switch status infos on or off by their text.
 * LoadBlacklistFromFile sets or clears that list, and ApplyBlacklistTo then checks each info in
 * this order: prefix blacklist, exact blacklist, exact whitelist.
 */
using System.Collections.Generic;

namespace IXRIRIO.Common
{
	public static class StatusInfoDeactivator
	{
		public static IStatusInfoBlacklist Blacklist { get; set; }

		public static void ApplyBlacklistTo(StatusInfo a_statusInfo)
		{
			// With no blacklist loaded, the info keeps its current IsActivated value.
			if (Blacklist is null)
				return;

			var sourceCheckString = a_statusInfo.Text;

            if(Blacklist.BlacklistOfStatusInfoTextsStartWith is not null)
            {
                foreach(var blackListEntry in Blacklist.BlacklistOfStatusInfoTextsStartWith)
                {
                    if(sourceCheckString.StartsWith(blackListEntry))
                    {
                        a_statusInfo.IsActivated = false;
                    }
                }
            }
			
			
			if(Blacklist.BlacklistOfStatusInfoTextsEqualTo is not null)
			{
				foreach(var blackListEntry in Blacklist.BlacklistOfStatusInfoTextsEqualTo)
				{
					if(sourceCheckString.Equals(blackListEntry))
					{
                        a_statusInfo.IsActivated = false;
					}
				}
			}

			// The whitelist runs last, so an exact match turns an info back on even if a blacklist
			// matched it. Infos that match no list keep their previous state.
			if(Blacklist.WhitelistOfStatusInfoTextsEqualTo is not null)
			{
				foreach(var whiteListEntry in Blacklist.WhitelistOfStatusInfoTextsEqualTo)
				{
					if(sourceCheckString.Equals(whiteListEntry))
					{
                        a_statusInfo.IsActivated = true;
					}
				}
			}
		}

		public static void ApplyBlacklistTo(IEnumerable<StatusInfo> a_statusInfo)
		{
			foreach(var statusInfo in a_statusInfo)
				ApplyBlacklistTo(statusInfo);
		}

		public static void LoadBlacklistFromFile(string a_fileName)
		{
			// A null or empty name clears the blacklist, so later ApplyBlacklistTo calls change
			// nothing.
			Blacklist = string.IsNullOrEmpty(a_fileName) ? null : StatusInfoBlacklist.LoadFrom(a_fileName);
		}
	}
}

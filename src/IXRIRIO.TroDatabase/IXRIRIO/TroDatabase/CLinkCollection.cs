using System;
using System.Collections.Generic;
using System.Text;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A List of Links in a SDC. It can be parsed from and converted to 
    /// SDC syntax.
    /// </summary>
    public class CLinkCollection : List<CLink>
    {
        /// <summary>
        /// Holds a comma-separated list of links for the given database.
        /// </summary>
        public CLinkCollection(CTroDatabase a_parent)
        {
            parent = a_parent;
        }

        /// <summary>
        /// The corresponding database
        /// </summary>
        public CTroDatabase parent { get; private set; }

        /// <summary>
        /// Parses links seperated by comma.
        /// e.g. "&120.DSxY,&10,&17"
        /// </summary>
        /// <param name="a_strToken"></param>
        /// <param name="a_parent"></param>
        /// <param name="a_bSpecialComboboxLink"></param>
        public void parse(string a_strToken, CTroDatabase a_parent, bool a_bSpecialComboboxLink)
        {
            parent = a_parent;
            // Clears first, so an empty token leaves an empty collection.
            this.Clear();
            if (a_strToken.Length == 0)
                return;
            
            // Line breaks are dropped so links may span lines, but spaces stay and make a token
            // invalid.
            a_strToken = a_strToken.Replace("\r", "");
            a_strToken = a_strToken.Replace("\n", "");

            string[] strToken = a_strToken.Split(new[] { ',' });
            foreach (string strElement in strToken)
            {
                CLink newLink = new CLink(strElement, a_bSpecialComboboxLink, a_parent);

                // Any element that does not parse as a link makes the whole parse fail, including
                // an empty element from ",,".
                if (newLink.target == CLink.TARGET.EMPTY)
                    throw new Exception("Kein gültiger Verweis! Verweise sind z.B. &120 oder &T40. Problemstring: " + strElement);

                this.Add(newLink);
            }
        }

        /// <summary>
        /// Saves the Collection to SDC syntax
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < this.Count; i++)
            {
                var item = this[i];
                string str = item.ToString();

                // EMPTY links write "" and are skipped, so no empty items appear between commas.
                if (str.Length > 0)
                {
                    if (result.Length > 0)
                        result.Append(',');
                    result.Append(str);
            
                }
            }
            return result.ToString();
        }
    }
}

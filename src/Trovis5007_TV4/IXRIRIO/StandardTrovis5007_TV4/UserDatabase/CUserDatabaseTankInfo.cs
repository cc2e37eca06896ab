using System;

namespace IXRIRIO.StandardTrovis5007_TV4.UserDatabase
{
	/// <summary>
	/// One tank of the user database: its name, diameter and length (m). The catalogue keys its entries by
	/// GetHashCode, so equal values give equal hash codes.
	/// </summary>
	public class CUserDatabaseTankInfo
	{
		public CUserDatabaseTankInfo(string a_name, double a_diameter, double a_length)
		{
			name = a_name;
			diameter = a_diameter;
			length = a_length;
		}

		public string name { get; }

		public double diameter { get; }

		public double length { get; }

		/// <summary>A tank needs a name and positive dimensions.</summary>
		public bool isValid
		{
			get { return !string.IsNullOrWhiteSpace(name) && diameter > 0 && length > 0; }
		}

		public override bool Equals(object a_obj)
		{
			CUserDatabaseTankInfo other = a_obj as CUserDatabaseTankInfo;
			return other != null && other.name == name && other.diameter.Equals(diameter) && other.length.Equals(length);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = (name ?? string.Empty).GetHashCode();
				hash = (hash * 397) ^ diameter.GetHashCode();
				return (hash * 397) ^ length.GetHashCode();
			}
		}
	}
}

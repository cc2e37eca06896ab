using System;

namespace IXRIRIO.StandardTrovis5007_TV4.UserDatabase
{
	/// <summary>
	/// One medium of the user database: its name and density (kg/m³). The catalogue keys its entries by
	/// GetHashCode, so equal values give equal hash codes.
	/// </summary>
	public class CUserDatabaseMediumInfo
	{
		public CUserDatabaseMediumInfo(string a_name, double a_density)
		{
			name = a_name;
			density = a_density;
		}

		public string name { get; }

		public double density { get; }

		/// <summary>A medium needs a name and a positive density.</summary>
		public bool isValid
		{
			get { return !string.IsNullOrWhiteSpace(name) && density > 0; }
		}

		public override bool Equals(object a_obj)
		{
			CUserDatabaseMediumInfo other = a_obj as CUserDatabaseMediumInfo;
			return other != null && other.name == name && other.density.Equals(density);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return ((name ?? string.Empty).GetHashCode() * 397) ^ density.GetHashCode();
			}
		}
	}
}

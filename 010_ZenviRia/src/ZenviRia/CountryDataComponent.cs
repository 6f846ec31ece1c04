using System;
using System.Collections;
using System.Windows.Forms;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
	/// <summary>
	/// This is a proxy comparer class implementing the 
	/// IComparer(Binary Search Algorithm). This is used for
	/// searching and sorting the elements for the array list of Country Class
	/// Assumptions:
	///		CountryCode cannot be empty string.
	/// </summary>
	internal class CompareCountry : IComparer 
	{
		/// <summary>
		/// Ordinal comparison through string.CompareTo. A null CountryCode on the left throws.
		/// </summary>
		public int Compare(object x, object y) 
		{
			return (((Country)x).CountryCode).CompareTo(((Country)y).CountryCode);
		}		
	}
	/// <summary>
	/// This class implements methods for doing getting and modifying a 
	/// Country object as well as the corresponding array list of Country
	/// </summary>
	public class CountryDataComponent
	{
		dbGARLATO errorlogging = new dbGARLATO();
		
		/// <summary>
		/// Static cache shared by all instances and loaded once per process. It has no lock, so
		/// concurrent first calls may both load it.
		/// </summary>
		private static ArrayList _Country;
		private static bool      _initialize ;

		/// <summary>
		/// This method calls the dbcountry class method which retrieves the Arraylist of 
		/// Country objects from the database
		/// </summary>
		/// <returns>
		/// Returns an ArrayList of objects of type Country.
		/// </returns>
		public ArrayList getCountries()
		{
			Initialize();
			return _Country;
		}
		private void Initialize()
		{
			if(!_initialize)
			{
				dbCountry	dbCountryObj = new dbCountry();
				_Country = dbCountryObj.getCountries();	
				// The flag is set before sorting, so a sort failure still leaves the list marked
				// as loaded.
				_initialize =true;
				IComparer countryComparer = new CompareCountry();
				_Country.Sort(countryComparer);
			}
		}
	}
}

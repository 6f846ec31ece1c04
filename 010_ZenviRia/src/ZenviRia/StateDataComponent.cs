using System;
using DorreVel;
using PrivaRix;
using System.Collections;

namespace ZenviRia
{
	/// <summary>
	/// Summary description for StateDataComponent.
	/// </summary>
	public class StateDataComponent
	{
		public StateDataComponent()
		{
		}

        /// <summary>
        /// Get the states of a given country
        /// </summary>
        /// <param name="sCountryCode">code of the country whose states are retrieved</param>
        /// <returns>Sorted list of the state records of the given country</returns>
        public ArrayList getStates(string sCountryCode)
        {
            ArrayList states = new ArrayList();

			switch(sCountryCode ) 
			{
				case  "US" : 
					PrivaRix.dbStates usdt= new dbStates();               
					states = usdt.getUSStates();
					break;
				case "CA":
					PrivaRix.dbStates catatedt= new dbStates();               
					states = catatedt.getCanadaStates();
					break;
				case  "BR" : 
					PrivaRix.dbStates brdt= new dbStates();               
					states = brdt.getBrazilStates();
					break;
			}

			CompareState compareState = new CompareState();
			// Sorting uses CompareState, whose comparison is declared in another part of this
			// partial class.
			states.Sort(compareState);
			return states;
        }
	}

	partial class CompareState : IComparer
	{
		public CompareState()
		{
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using com.priravik.rate.express.Entities;
using com.priravik.rate.logging;
using com.priravik.rate.util;
using Exception = System.Exception;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Class is responsible for loading the SurchargeType, DynamicFuelSurcharge table.
	/// </summary>
    public partial class DynamicFuelRepositoryDataAccess
	{
        private static Logger logger = Logger.getLogger("com.priravik.rate.express.dao.dll.DynamicFuelRepositoryDataAccess");

		// Let the DynamicFuelDllReader do the actual loading of the line.
		private DynamicFuelDllReader dynamicFuelDllReader;

		/// <summary>
		/// Parses the fuel table, which has dynamic fuel rows, excluded-country sections and
		/// intra-land service lists.
		/// </summary>
		public DynamicFuelRepositoryDataAccess()
		{
			dynamicFuelDllReader = new DynamicFuelDllReader();
		}

		/// <summary>	Hide the data access details. Just return a DynamicFuelRepository
		/// for our pleasure.	*</summary>
		public virtual DynamicFuelRepository load(System.IO.StreamReader r)
		{
		    // A null reader is rejected up front with rating error 999.
		    if (r == null)
		    {
                throw new RatingException(999, "DynamicFuelRepositoryDataAccess.load was passed null");
		    }
		
			java.util.HashMap tempDynamicFuel = new java.util.HashMap();
			
			ExcludedCountries tempExcludedCountries = new ExcludedCountries();
			java.util.HashSet tempIntraLands = new java.util.HashSet();
		
			try
			{
				// This part keeps track of what data we're reading.
				DynamicFuelDllState state = DynamicFuelDllState.UNKNOWN;

                // The values we're assigning
				int serviceCode = 0;
			    FuelFreightFlavor fFlavors = null;

                
				// Get the first line.
				String line;
				while ((line = r.ReadLine()) != null)
				{
					// Lines are trimmed before the state machine sees them, so surrounding
					// whitespace does not change the section a line falls into.
					line = line.Trim();
					// Figure out where we are in the file.
					// Based on where we are in the file, we'll create different things and
					// add them to the correct variable.
					state = state.nextState(line);

					// The next service code used for assigning excluded countries
					if (state.Equals(DynamicFuelDllState.EXCLUDE_HEADER))
					{
						// An exclude header sets the service code and flavor for every
						// exclude-data line after it, until the next header.
						serviceCode = getExcludeHeaderServiceCode(line);
					    fFlavors = getExcludeHeaderFuelFreightFlavor(line);
					}
					else if (state.Equals(DynamicFuelDllState.HEADER) || state.Equals(DynamicFuelDllState.INTRA_LAND_HEADER))
					{
						 // Plain headers carry no data and only move the state forward.
						 continue;
					}
					// Build an appropriate object out of the line we just read in, and
					// put it into etch collection.
					else if (state.Equals(DynamicFuelDllState.UNKNOWN))
						logger.warn("Fuel.tbl data has an unknown data line: '" + line + "' skipping it.");
					else if (state.Equals(DynamicFuelDllState.EXCLUDE_DATA))
						tempExcludedCountries.addExcludedDestinationCountry(serviceCode, fFlavors, line);
					else if (state.Equals(DynamicFuelDllState.INTRA_LAND_DATA))
						// The next few lines represent a collection of service types
						// that are IntraLand
						tempIntraLands.add(getIntraLandModeService(line));
					else if (state.Equals(DynamicFuelDllState.DYNAMIC_FUEL))
					{
						// Loop through the data and build a data structure.
						DynamicFuel df = dynamicFuelDllReader.readDynamicFuelObject(line);
						// Entries are keyed by unique id, so a later row with the same id replaces
						// the earlier one.
						tempDynamicFuel.put(df.getUniqueId(), df);
					}
				} //while
			}
			catch (IOException x)
			{
				// Read errors surface as rating error 999, keeping the cause.
				throw new RatingException(999, x.Message, x);
			}
			finally
			{
				// The reader is always closed, even when parsing throws, and a failure to close is
				// only logged.
				if (r != null)
				{
					try
					{
						r.Close();
						r = null;
					}
					catch (IOException e)
					{
						logger.error(e.ToString());
					}
				}
			}

			DynamicFuelRepository dynamicFuelRepository = new DynamicFuelRepository(tempDynamicFuel, tempExcludedCountries, tempIntraLands);
		    return dynamicFuelRepository;
		}

        public virtual FuelFreightFlavor getExcludeHeaderFuelFreightFlavor(String dllLine)
        {
            if (dllLine == null)
            {
                throw new RatingException(999,
                                          "DynamicFuelRepositoryDataAccess.getExcludeHeaderFuelFreightFlavor was passed a null");
            }
            // A limit of 3 keeps any further '~' inside the third token. A header with fewer than
            // three tokens makes index 2 throw.
            String[] dllLineTokens = Text.split(dllLine, '~', 3); // Only want the first 3 tokens, so send in a 3
            return FuelFreightFlavor.fromString(dllLineTokens[2]);
        }

		/// <summary> Exclude header: EXC~serviceCode~freightFlavor. </summary>
		public virtual int getExcludeHeaderServiceCode(String dllLine)
		{
			if (dllLine == null)
				throw new RatingException(999, "DynamicFuelRepositoryDataAccess.getExcludeHeaderServiceCode was passed a null");
			return Text.parseInt(Text.split(dllLine, '~', 3)[1].Trim());
		}

		/// <summary> Intra-land data line: one service code. </summary>
		public virtual java.lang.Integer getIntraLandModeService(String dllLine)
		{
			return new java.lang.Integer(Text.parseInt(dllLine.Trim()));
		}
	}
}

using System;
using java.util;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.ngl.v2.ientities;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class IataTableHandler
	{
		private static readonly string classNameWithDot = typeof(IataTableHandler)
				.FullName
				+ ".";

		private NglInterface logger;

		/// <summary>
		/// Static, so the most recently loaded table is the one every instance sees.
		/// </summary>
		private static IataTableCollection iataTableRecords = null;
		private string iataTableFileName = "";
		private string dataVersion = null;

		private bool iataTableLoaded = false;
		private static object syncHash = new object();

		public IataTableHandler(string dataDirectory, NglInterface logger, string fileName)
		{
			this.logger = logger;
			string completeFileName = FileUtils.getCompletePath(dataDirectory,
					fileName);
			// The lock is static, so only one handler at a time replaces the shared collection.
			lock (syncHash) {
				loadIataTable(completeFileName);
			}
		}

		/**
		 * The method load the IATA Table information.
		 */

		public virtual void loadIataTable(string iataFileName)
		{
			string methodName = "loadIataTable";

			if (!iataTableLoaded) {
				// A fresh collection replaces the shared one instead of adding to it.
				IataTableCollection newRecords = new IataTableCollection();
				loadIataTableData(newRecords, iataFileName);
				iataTableRecords = newRecords;
				logger.debug("Completed IATA data", "0", classNameWithDot
						+ methodName);

				iataTableLoaded = true;
			}
		}

		/**
		 * Returns IATA Table Collection.
		 * 
		 * @return IataTableCollection
		 */
		public virtual IataTableCollection getIataTableCollection()
		{
			return iataTableRecords;
		}

		/**
		 * Loads the file of the specified file name into input stream.
		 */
		private java.io.BufferedReader getFileReader(string fileName)
		{

			java.io.FileReader fileReader = new java.io.FileReader(fileName);
			java.io.BufferedReader bufferedReader = new java.io.BufferedReader(fileReader);

			return bufferedReader;
		}

		/**
		 * Returns IATA Data Version
		 */
		public virtual string getDataVersion()
		{
			return dataVersion;
		}

		public virtual ArrayList getIataTableByUnId(string unId)
		{
			return iataTableRecords.getIataTable(unId, "UNID");
		}

		public virtual ArrayList getIataTableByPSN(string propShipNm)
		{
			return iataTableRecords.getPSNMatches(propShipNm);
		}

		/**
		 * Returns an ArrayList of matched rows.
		 * Input parameters sorted by the ease of matching rows so the first
		 * conditional statements are the most expensive.
		 * String parameters should be trimmed to reduce matching mismatches.
		 * 	i.e. Row("Diesel fuel ", "") != Row("diesel fuel","")
		 * but String.equalsIgnoreCase(Row[1]("Diesel fuel "), Row[2]("diesel fuel ")) == true;
		 * 
		 * @param unidNbr
		 * @param propShipNm
		 * @param sequenceNbr
		 * @return ArrayList
		 */
		public virtual ArrayList getIataTableMatches(string unIdNbr, string propShipNm,
				int sequenceNbr)
		{

			ArrayList objTableRows = new ArrayList();
			ArrayList retList = new ArrayList();
			ArrayList objMatchedList = new ArrayList();
			string tableCorrespondence = "";
			bool bMatchPSN = false;
			bool bMatchSequenceNbr = false;

			// A UN number, when given, takes precedence; only without one is the shipping name
			// used, and that search may fall back to substring matches.
			if (!DataTypeUtils.isStrNullOrEmpty(unIdNbr) ) {
				objMatchedList = (ArrayList) this.getIataTableByUnId(unIdNbr);
				tableCorrespondence = "UNID";
			}
			else {
				objMatchedList = (ArrayList) this.getIataTableByPSN(propShipNm);
				tableCorrespondence = "PSN";
			}

			// A lookup with no hits yields an empty list, never null.
			if(DataTypeUtils.isNull(objMatchedList)) {
				objTableRows.addAll(new ArrayList());
				return objTableRows;
			}
			else {
				// Two conditions specifying additional matching against the already
				// matched list.
				if (string.Equals(tableCorrespondence, "UNID", StringComparison.OrdinalIgnoreCase)
						&& !DataTypeUtils.isStrNullOrEmpty(propShipNm))
					bMatchPSN = true;

				// Zero or a negative number means any sequence.
				if (sequenceNbr > 0)
					bMatchSequenceNbr = true;

				if (bMatchPSN || bMatchSequenceNbr ) {

					int length = objMatchedList.size();
					for (int i = 0; i < length; i++) {
						IataTableHolder objCell = (IataTableHolder) objMatchedList
								.get(i);

						// Trimmed and case-insensitive, so "Diesel fuel " matches "diesel fuel".
						if (bMatchPSN
								&& !string.Equals(propShipNm.Trim(),
										objCell.getProperShippingName().Trim(),
										StringComparison.OrdinalIgnoreCase))
							continue;
						if (bMatchSequenceNbr
								&& sequenceNbr != objCell.getSequenceNbr())
							continue;
						objTableRows.add(objCell);
					}
				}
				else
					objTableRows = objMatchedList;
			}

			ArrayList copyTableRows = new ArrayList();
			copyTableRows.addAll(objTableRows);
			return copyTableRows;
		} // getIataTableMatches

		/**
		 * Method to remove the spaces within the given incoming string.
		 * Incase the last char is ',' that will be removed.
		 * @premises inString not null
		 * @param inString
		 */
		private string removeSpacesWithin(string inString)
		{
			// For example "1 2 3," becomes "123", while "1,2" is unchanged because only a final
			// comma is dropped.
			string retString = "";

			int strLen = inString.Length;
			for (int i = 0; i < strLen; i++) {
				// if char is a " ", remove it.
				if (string.Equals(inString.Substring(i, 1), " ", StringComparison.OrdinalIgnoreCase))
					continue;
				// if char is a "," and its last char, remove it.
				if (i == strLen - 1
						&& string.Equals(inString.Substring(i, 1), ",", StringComparison.OrdinalIgnoreCase))
					continue;

				retString = retString + inString.Substring(i, 1);
			}

			return retString;
		} // removeSpacesWithin
	}   // Class IataTableHandler
}

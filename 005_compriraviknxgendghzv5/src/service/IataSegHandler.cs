/*
 * Loads a 9×9 table of IATA compatibility strings from a data file and answers lookups against it.
 * The constructor resolves the full path and calls loadIataSegFile while holding a lock that all
 * instances share. loadIataSegFile fills the static matrix once per instance, guarded by an
 * instance flag. Because the matrix is static, every instance reads and refills the same array.
 * isHazCompatible turns two hazard classes into matrix coordinates, and hazOnMatrix and
 * printMatrix read rows directly.
 */
using System;
using java.util;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.ngl.v2.ientities;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class IataSegHandler
	{
		private static readonly string classNameWithDot = typeof(IataSegHandler).FullName
				+ ".";

		private NglInterface logger;

		/// <summary>
		/// All nine rows are allocated up front, so each cell holds a null string until the loader
		/// writes it.
		/// </summary>
		private static string[][] iataCompatibleMatrix = new string[9][] {
				new string[9], new string[9], new string[9],
				new string[9], new string[9], new string[9],
				new string[9], new string[9], new string[9] };
		private string iataSegFileName = "";
		private string dataVersion = null;

		private bool iataSegLoaded = false;
		private static object syncHash = new object();

		private Map hazClassMap = new HashMap();

		public IataSegHandler(string dataDirectory, NglInterface logger, string fileName)
		{
			this.logger = logger;
			string completeFileName = FileUtils.getCompletePath(dataDirectory,
					fileName);
			lock (syncHash) {
				loadIataSegFile(completeFileName);
			}
		}

		/**
		 * The method load the IATA compatible information.
		 */

		public virtual void loadIataSegFile(string segFileName)
		{
			string methodName = "loadIataSegFile";

			if (!iataSegLoaded) {
				// Passing the static field makes the loader write into the one array that every
				// instance shares.
				loadIataSegData(IataSegHandler.iataCompatibleMatrix, segFileName);
				logger.debug("Completed DGHZ Segregation data load", "0", classNameWithDot
						+ methodName);

				iataSegLoaded = true;
			}
		}

		/**
		 * Returns IATA Compatible matrix.
		 */
		public virtual string[][] getIataCompatibleMatrix() { return iataCompatibleMatrix; }

		/**
		 * Loads the file as input stream of from the specified complete file name.
		 */
		private java.io.BufferedReader getFileReader(string fileName)
		{
			java.io.FileReader fileReader = new java.io.FileReader(fileName);
			java.io.BufferedReader bufferedReader = new java.io.BufferedReader(fileReader);

			return bufferedReader;
		}

		/**
		 * Returns IATA Comapatible Version
		 */
		public virtual string getDataVersion() { return dataVersion; }

		/**
		 * Returns compatibility string between two haz classes
		 */
		public virtual string isHazCompatible(string hazClassColumn, string hazClassRow)
		{
			// parseInt throws NumberFormatException if a location number is not numeric. Example:
			// location numbers "2" for the row and "4" for the column read
			// iataCompatibleMatrix[1][4], because the row is shifted down by one and the column is
			// used as given.
			int hazMapCol = java.lang.Integer.parseInt(getHazMapLocNbr(hazClassColumn));
			int hazMapRow = java.lang.Integer.parseInt(getHazMapLocNbr(hazClassRow));

			string compatibilityStatus = iataCompatibleMatrix[hazMapRow-1][hazMapCol];
			return compatibilityStatus;
		}

		/**
		 * Prints IATA matrix.
		 */
		public virtual void printMatrix(string[][] iataCompatibleMatrix)
		{
			java.lang.System.@out.println("01234567890123456789");
			for(int i=0;i< iataCompatibleMatrix.Length;i++) {
				for(int j=0;j<iataCompatibleMatrix[i].Length;j++)
						if(DataTypeUtils.isStrNullOrEmpty(iataCompatibleMatrix[i][j]))
							java.lang.System.@out.print(" ");
						else
					java.lang.System.@out.print(iataCompatibleMatrix[i][j]);
			java.lang.System.@out.println();
		    }
		}

		/**
		 * Returns if the haz class has a row on the matrix.
		 */
		public virtual bool hazOnMatrix(int intHazClass)
		{
			bool bRetval = false;

			// As initialized, indexes 0 through 8 all hold an array, so this is true there unless
			// the loader stored a null row; any other index throws IndexOutOfRangeException.
			string[] aRow = iataCompatibleMatrix[intHazClass];
			if(DataTypeUtils.isNull(aRow))
				bRetval = false;
			else
				bRetval = true;

			return bRetval;
		}
	}   // Class IataSegHandler
}

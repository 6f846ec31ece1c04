namespace com.priravik.rate.service
{
	/// <summary>
	/// The header of a downloaded rate component ("DLL") file, read from its first characters:
	/// meter, file type (3), date (8), number of pieces (3), software version (8), reset flag (1). The
	/// header of a 9-digit meter is two characters longer than that of a 7-digit one.
	/// </summary>
	public class DllHeader
	{
		private System.String meterNumber;
		private System.String fileType;
		private System.String dllDate;
		private System.String totalPieces;
		private System.String softwareVersion;
		private System.String resetAll;
		private int status;
		private java.util.ArrayList filesFound;

		public DllHeader()
		{
		}

		/// <summary>
		/// Reads the header of the component file; a missing file or a short or badly formed
		/// header throws a java.io.IOException.
		/// </summary>
		public DllHeader(System.String dllComponentFilename)
		{
			char[] chars = new char[40];
			int n;
			java.io.BufferedReader r = new java.io.BufferedReader(new java.io.FileReader(dllComponentFilename));
			try
			{
				n = r.read(chars, 0, chars.Length);
			}
			finally
			{
				r.close();
			}
			System.String header = new System.String(chars, 0, n < 0 ? 0 : n);
			// The meter number is followed by the first space of the header.
			int space = header.IndexOf(' ');
			int meterLen;
			if (space == 31 || space == 32)
				meterLen = 9;
			else if (space == 29 || space == 30)
				meterLen = 7;
			else
				throw new java.io.IOException("Header not formated correctly: " + header);
			int swStart = meterLen == 9 ? 23 : 21;
			meterNumber = header.Substring(0, meterLen);
			fileType = header.Substring(meterLen, 3);
			dllDate = header.Substring(meterLen + 3, 8);
			totalPieces = header.Substring(meterLen + 11, 3);
			softwareVersion = header.Substring(swStart, 8);
			resetAll = header.Substring(swStart + 8, 1);
		}

		public virtual System.String getMeterNumber()
		{
			return meterNumber;
		}

		public virtual void setMeterNumber(System.String value)
		{
			meterNumber = value;
		}

		public virtual System.String getFileType()
		{
			return fileType;
		}

		public virtual void setFileType(System.String value)
		{
			fileType = value;
		}

		public virtual System.String getDllDate()
		{
			return dllDate;
		}

		public virtual void setDllDate(System.String value)
		{
			dllDate = value;
		}

		public virtual System.String getTotalPieces()
		{
			return totalPieces;
		}

		public virtual void setTotalPieces(System.String value)
		{
			totalPieces = value;
		}

		public virtual System.String getSoftwareVersion()
		{
			return softwareVersion;
		}

		public virtual void setSoftwareVersion(System.String value)
		{
			softwareVersion = value;
		}

		public virtual void setResetAll(System.String value)
		{
			resetAll = value;
		}

		public virtual void setStatus(int value)
		{
			status = value;
		}

		public virtual void setFilesFound(java.util.ArrayList value)
		{
			filesFound = value;
		}
	}
}

namespace com.priravik.rate.express.dao.dll
{
	using ArrayList = java.util.ArrayList;
	using BufferedReader = java.io.BufferedReader;
	using IOException = java.io.IOException;
	using com.ms.vjsharp;
	using com.priravik.rate.express.Entities;
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	using Text = com.priravik.rate.util.Text;
	public partial class SurchargeDataAccess
	{
		//--------------------------------------------------------
		//  Constructors
		//--------------------------------------------------------
		public SurchargeDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <summary>
		/// Creates a surcharge from the BufferedReader. The BufferedReader has to be open. </summary>
		/// <param name="r"> BufferedReader instance. </param>
		/// <param name="isOneRate"> boolean depending if one-rate programs are involved. </param>
		/// <returns> surcharge. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		public virtual Surcharge load(BufferedReader r, bool isOneRate)
		{
			Surcharge surcharge = null;
			string buffer;
			ArrayList  detailList;

			try
			{
				buffer = r.readLine();
				// The same optional "default" header rule applies as in the earned-discount
				// loader.
				if (buffer.StartsWith("default"))
				{ // this file has the optional header record
					buffer = r.readLine();
				}
				// handle S record
				surcharge = dllImport(buffer);

				// handle D records
				detailList = new ArrayList ();
				// The header line is added as the first element, so handleSurchargeDetails
				// receives the S record followed by every D record.
				detailList.add(buffer);
				while (r.ready())
				{ // read the rest of the file
					buffer = r.readLine();
					if (buffer == null)
					{
						break;
					}
					detailList.add(buffer);
				}
				SpecialTables.handleSurchargeDetails(surcharge, (string[])detailList.toArray(new string[0]), isOneRate);
			}
			catch (IOException e)
			{
				// I/O failures become a RatingException with code 999, unlike the earned-discount
				// loader, which returns null.
				throw new RatingException(999, e.getMessage());
			}

			// The close is attempted separately so that a failure to close does not discard a
			// successfully loaded surcharge.
			try
			{
				r.close();
			}
			catch (IOException e)
			{
			}

			return surcharge;
		}

		//--------------------------------------------------------
		//  Methods implementing Cloneable
		//--------------------------------------------------------

		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		//--------------------------------------------------------
		//  Private variables
		//--------------------------------------------------------
		private DataAccessHelper helper;

		private static int MAX_NUMBER_OF_FIELDS = 2;

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"ProductFlags", "MatContractedInd", "PrIndicator", "", "StartDate", "EndDate", "AccountNumber"
		};

		public static Surcharge dllImport(string line)
		{
			return (Surcharge)RecordFields.fill(new Surcharge(), line, FIELDS);
		}
	}

}

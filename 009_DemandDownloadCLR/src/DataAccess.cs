using System;
using System.Collections.Generic;
using System.Data;
using DorreVel;
using PrivaRix;

namespace DemandDownloadCLR
{
	/// <summary>
	/// What the demand download reads of this ship server, through the server's data tier: the meters
	/// (the customers of the database), the master meter (the system settings) and the scheduled
	/// reconcile time (server.ini, ADMN reconcile_time).
	/// </summary>
	public class DataAccess
	{
		public static List<MeterInfo> GetMeters()
		{
			int master = new dbSystemSettingsTbl().getSystemSettingsTbl().MasterMeterNbr;
			List<MeterInfo> meters = new List<MeterInfo>();
			foreach (DataRow row in Customers().Rows)
			{
				MeterInfo meter = new MeterInfo();
				meter.MeterNumber = row["MeterNumber"].ToString();
				meter.AccountNumber = row["CustNumber"].ToString();
				meter.Country = row["CountryCode"].ToString();
				meter.isMaster = Convert.ToInt32(row["MeterNumber"]) == master;
				meters.Add(meter);
			}
			return meters;
		}

		/// <summary>The master meter; when no customer holds it, the meter and account the settings name.</summary>
		public static MeterInfo GetMasterMeter()
		{
			foreach (MeterInfo meter in GetMeters())
			{
				if (meter.isMaster)
					return meter;
			}
			SystemSettingsTbl settings = new dbSystemSettingsTbl().getSystemSettingsTbl();
			MeterInfo master = new MeterInfo();
			master.MeterNumber = settings.MasterMeterNbr.ToString();
			master.AccountNumber = settings.MasterAcctNbr;
			master.Country = "";
			master.isMaster = true;
			return master;
		}

		public static string GetReconcileTime()
		{
			return new dbINI().getServerINIData().ReconcileTime;
		}

		/// <summary>The meter's customer row, with its rate and shipping flags; null when the meter is gone.</summary>
		public static DataRow GetMeterOptions(string meterNumber)
		{
			foreach (DataRow row in Customers().Rows)
			{
				if (row["MeterNumber"].ToString() == meterNumber)
					return row;
			}
			return null;
		}

		private static DataTable Customers()
		{
			DataSet customers = new dbCustomer().getAllCustomers();
			return customers.Tables.Count > 0 ? customers.Tables[0] : new DataTable();
		}
	}
}

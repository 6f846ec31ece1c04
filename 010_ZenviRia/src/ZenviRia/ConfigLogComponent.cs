/*
 * Reads configuration-log entries: either the full list through dbConfigLog, or a single entry
 * found by meter number in the first table of a DataSet. New entries are either appended as rows
 * to that table or inserted directly through dbConfigLog. The user level written into a new row
 * depends on the static AccessPrivilege.Level.
 */
using System;
using System.Collections;
using System.Data;
using DorreVel;
using PrivaRix;
using System.Windows.Forms;

namespace ZenviRia
{
	/// <summary>
	/// This class implements methods for performing operations on  
	///  ConfigLog
	/// </summary>
	public class ConfigLogComponent
	{
		dbGARLATO errorlogging = new dbGARLATO();
		public ArrayList getConfigLog()
		{
			dbConfigLog dbConfLog = new dbConfigLog();
			ArrayList altConfLog = dbConfLog.getConfigLog();
			return altConfLog;
		}

		public ConfigLog getConfigLogDetail(string sMeterNumber, DataSet ds)
		{
			ConfigLog configLog = new ConfigLog();
			try
			{
				string filterClause = ConfigLogColumns.MeterNbr + "=" + sMeterNumber;
				// When the DataSet holds deleted rows, the view uses original row versions so
				// those entries can still be found. Otherwise it uses current rows.
				DataSet dschange = ds.GetChanges(DataRowState.Deleted);
				DataView dv = null;
					if(dschange!= null)
					{
						dv = new DataView(ds.Tables[0], string.Empty, ConfigLogColumns.MeterNbr.ToString(), DataViewRowState.OriginalRows);
					}
					else
					{
						dv = new DataView(ds.Tables[0], string.Empty, ConfigLogColumns.MeterNbr.ToString(), DataViewRowState.CurrentRows);
					}
				// Find matches against the MeterNbr sort key. A result of -1 leaves the returned
				// ConfigLog at its defaults.
				int index = dv.Find(sMeterNumber);
				if ( index !=-1)
				{
					// An empty-string meter number becomes 0.
					configLog.MeterNbr = Convert.ToInt32(dv[index][ConfigLogColumns.MeterNbr.ToString()].Equals("")?"0":dv[index][ConfigLogColumns.MeterNbr.ToString()]);
					configLog.FieldName = dv[index][ConfigLogColumns.FieldName.ToString()].ToString();
					configLog.UserLevel = dv[index][ConfigLogColumns.UserLevel.ToString()].ToString();
					// A DBNull timestamp leaves DateTime at the ConfigLog default.
					if(dv[index][ConfigLogColumns.DateTime.ToString()] != System.DBNull.Value)
					{
						configLog.DateTime = Convert.ToDateTime(dv[index][ConfigLogColumns.DateTime.ToString()]);
					}
					configLog.OldFieldValue = dv[index][ConfigLogColumns.OldFieldValue.ToString()].ToString();
					configLog.NewFieldValue = dv[index][ConfigLogColumns.NewFieldValue.ToString()].ToString();
				}
			}
			catch(Exception ex)
			{
				// Any exception, for example a null DataSet or one with no tables, is logged, and
				// the partly filled object is returned.
				errorlogging.LogException("ConfiglogComponent::getConfigLogDetail()::Exception message is "  + ex.Message.ToString());
			}
			return configLog;
		}
		public void InsertConfigLogToDB(ConfigLog cl)
		{
			dbConfigLog dbConfLog = new dbConfigLog();
			dbConfLog.InsertConfigLog(cl);
		}

		public void InsertConfigLogToDataset(ConfigLog cl, DataSet ds)
		{
			// A null DataSet or one with no tables adds nothing.
			if(ds!= null && ds.Tables.Count > 0)
			{
				DataRow newRow = ds.Tables[0].NewRow();
				// If cl is null the mapper writes no values, but the empty row is still added
				// below.
				MapConfigLogToDataRow(newRow, cl);
				ds.Tables[0].Rows.Add(newRow);
			}
		}
		private void MapConfigLogToDataRow(DataRow dr, ConfigLog configlog)
		{
			if(configlog != null)
			{
				dr.BeginEdit();
				dr[ConfigLogColumns.MeterNbr.ToString()] = configlog.MeterNbr;
				// At Adra level the row records the current shared level in place of the entry's
				// own UserLevel.
				if(AccessPrivilegeList.Adra == AccessPrivilege.Level)
				{
					dr[ConfigLogColumns.UserLevel.ToString()] = AccessPrivilege.Level;
				}
				else
				{
					dr[ConfigLogColumns.UserLevel.ToString()] = configlog.UserLevel;
				}
				dr[ConfigLogColumns.FieldName.ToString()] = configlog.FieldName;
				dr[ConfigLogColumns.DateTime.ToString()] = configlog.DateTime;
				dr[ConfigLogColumns.OldFieldValue.ToString()] = configlog.OldFieldValue;
				dr[ConfigLogColumns.NewFieldValue.ToString()] = configlog.NewFieldValue;
				dr.EndEdit();
			}			
		}		
	}
}

/*
 * Keeps a static cache that maps each meter number to a DataSet of count rows. Reads, inserts and
 * updates all work through this cache, and UpdateAllCounts later writes it to the database with
 * dbCounts. Inserting a meter loads the full count table from the database, or builds an empty
 * one, adds the meter's row and caches that DataSet under the meter number. getCountsDetails reads
 * only from the cache, so a meter returns an empty Counts until it has been inserted or updated.
 * Other methods pass straight through to dbCounts or edit a DataSet the caller passes in.
 */
using System;
using System.Collections;
using System.Data;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
	/// <summary>
	/// This is a proxy comparer class implementing the 
	/// IComparer(Binary Search Algorithm). This is used for
	/// searching and sorting the elements for the array list of Counts Class
	/// </summary>
	internal class CompareCounts : IComparer 
	{
		/// <summary>
		/// Orders Counts by MeterNumber for getCounts. Items of any other type throw
		/// InvalidCastException.
		/// </summary>
		public int Compare(object x, object y) 
		{
			return (((Counts)x).MeterNumber).CompareTo(((Counts)y).MeterNumber);
		}		
	}
	
	/// <summary>
	/// Summary description for CountsDataComponent.
	/// </summary>
	public class CountsDataComponent
	{
		dbGARLATO errorlogging = new dbGARLATO();
		public ArrayList getCounts()
		{
			dbCounts dbCounts = new dbCounts();
			ArrayList alCounts = dbCounts.getCounts();
			IComparer countsComparer = new CompareCounts();
			alCounts.Sort(countsComparer);
			return alCounts;
		}

		public DataSet getAllCounts()
		{
			dbCounts dbCounts = new dbCounts();
			DataSet alCounts = dbCounts.getAllCounts();
			return alCounts;
		}

		/// <summary>
		/// The cached set can hold rows for other meters as well. The view is sorted by MeterNumber
		/// so Find picks this meter's row. An uncached meter or a missing row gives an empty
		/// Counts.
		/// </summary>
		public Counts getCountsDetails(int iMeterNumber)
		{
			Counts counts = new Counts();
			DataSet ds =  (DataSet)htCounts[iMeterNumber];
			if(ds != null)
			{
				string primarykey = CountColumns.MeterNumber.ToString();
				DataView dv = new DataView (ds.Tables[0], string.Empty, primarykey, DataViewRowState.CurrentRows);
				int index = dv.Find(iMeterNumber);
				if ( index !=-1)
				{
					if(dv[index][CountColumns.MeterNumber.ToString()] != System.DBNull.Value)
					{
						// An empty-string value becomes 0, and DBNull leaves MeterNumber at its
						// default.
						counts.MeterNumber = Convert.ToInt32(dv[index][CountColumns.MeterNumber.ToString()].Equals("")?"0":dv[index][CountColumns.MeterNumber.ToString()]);
					}
					counts.VCycleSequence = dv[index][CountColumns.VCycleSequence.ToString()].ToString();
					counts.TBDVCycleSequence = dv[index][CountColumns.TBDVCycleSequence.ToString()].ToString(); //PrePrinted
					counts.GroundVCycleSequence = dv[index][CountColumns.GroundVCycleSequence.ToString()].ToString();
				}
			}
			return counts;
		}

		public void InsertCounts(Counts ct)
		{
			dbCounts dbCounts = new dbCounts();
			dbCounts.InsertCounts(ct);
		}

		public void InsertCountsToDataset(Counts ct)
		{
			// Reloads the full count table from the database on every call, so any earlier cached
			// rows for this meter are replaced, not merged.
			DataSet ds = getAllCounts();
			if(ds!= null && ds.Tables.Count > 0)
			{
				DataRow newRow = ds.Tables[0].NewRow();
				newRow[CountColumns.MeterNumber.ToString()] = ct.MeterNumber;
				MapCountsToDataRow(newRow, ct);
				ds.Tables[0].Rows.Add(newRow);
			}
			else
			{
				ds = new DataSet();
				ds.Tables.Add();
				// Fallback when the database returns nothing: one untyped column for each
				// CountColumns name.
				foreach (string sColumn in Enum.GetNames(typeof(CountColumns))) ds.Tables[0].Columns.Add(sColumn);
				DataRow newRow = ds.Tables[0].NewRow();
				newRow[CountColumns.MeterNumber.ToString()] = ct.MeterNumber;
				MapCountsToDataRow(newRow, ct);
				ds.Tables[0].Rows.Add(newRow);
			}
			// Stores the whole DataSet under this meter number, overwriting any previous entry.
			htCounts[ct.MeterNumber] = ds;
		}

		/// <summary>
		/// MeterNumber is not written here. Callers set it themselves when they need to.
		/// </summary>
		private void MapCountsToDataRow(DataRow dr, Counts ct)
		{
			dr[CountColumns.VCycleSequence.ToString()] = ct.VCycleSequence;
			dr[CountColumns.TBDVCycleSequence.ToString()] = ct.TBDVCycleSequence; //PrePrinted
			dr[CountColumns.GroundVCycleSequence.ToString()] = ct.GroundVCycleSequence;
		}

		public void UpdateCountsDetail(Counts ct)
		{
			try
			{
				if ( ct != null )
				{
					DataSet ds = (DataSet)htCounts[ct.MeterNumber];
					if(ds != null && ds.Tables.Count > 0)
					{
						DataColumn pkColumn = ds.Tables[0].Columns[CountColumns.MeterNumber.ToString()];
						DataColumn[] pkColumns = new DataColumn[1];
						pkColumns[0] = pkColumn;
						// The primary key lets Rows.Find look up by meter number. Setting it
						// throws if the column has duplicate or null values, and the catch below
						// logs that.
						ds.Tables[0].PrimaryKey = pkColumns;
						if(ct != null)
						{
							DataRow dr =	ds.Tables[0].Rows.Find(ct.MeterNumber);
							if(dr != null)
							{
								dr[CountColumns.MeterNumber.ToString()] = ct.MeterNumber;
								MapCountsToDataRow(dr, ct);
								htCounts[ct.MeterNumber] = ds;
							}
							else
							{
								// A cached set without this meter's row is replaced by a fresh
								// load that includes a new row.
								InsertCountsToDataset(ct);
							}
						}
					}
					else if(ct.MeterNumber != 0)
					{
						InsertCountsToDataset(ct);
					}
				}
			}
			catch(Exception ex)
			{
				errorlogging.LogException("CountsDataComponent::UpdateCountsDetail()::Exception message is "  + ex.Message.ToString());
			}
		}

		public void RemoveKey(string sMeterNumber)
		{
			try
			{
				// Cache keys are ints, so the string must be converted. A non-numeric value is
				// logged and nothing is removed.
				int meterNum = Convert.ToInt32(sMeterNumber);
				htCounts.Remove(meterNum);
			}
			catch(Exception ex)
			{
				errorlogging.LogException("CountsDataComponent::RemoveKey()::Exception message is "  + ex.Message.ToString());
			}
		}

		/// <summary>
		/// Writes each cached meter once per row, and inserts it once per added row. The parameter is
		/// not read.
		/// </summary>
		public void UpdateAllCounts(DataSet ct)
		{
			try
			{
				dbCounts dbcounts = new dbCounts();
				foreach (DictionaryEntry de in htCounts) 
				{
					int iMeterNumber = Convert.ToInt32(de.Key);
					DataSet tempDataSet = (DataSet) de.Value;

					// Runs one update per row in the meter's cached set, each time with that
					// meter's values. For example, 2 loaded rows plus 1 added row give 3
					// UpdateCounts calls and 1 InsertCounts call.
					foreach ( DataRow drow in tempDataSet.Tables[0].Rows )
					{
						dbcounts.UpdateCounts(getCountsDetails(iMeterNumber));
					}

					// GetChanges returns null when no rows were added.
					DataSet tempsetadd = tempDataSet.GetChanges(DataRowState.Added);
					if(tempsetadd != null)
					{
						foreach ( DataRow drow in tempsetadd.Tables[0].Rows )
						{
							dbcounts.InsertCounts(getCountsDetails(iMeterNumber));
						}
					}
				}
			}
			catch(Exception ex)
			{
				errorlogging.LogException("CountsDataComponent::UpdateAllCounts()::Exception message is "  + ex.Message.ToString());
			}
		}

		/// <summary>
		/// Edits the DataSet the caller passes in, not the cache. A null counts or no matching row
		/// changes nothing, and exceptions, such as duplicate keys when the primary key is set,
		/// reach the caller.
		/// </summary>
		public void UpdateCountsDetails(Counts counts, DataSet ds)
		{
			if(ds != null && ds.Tables.Count > 0) 
			{
				DataColumn[] newColumns = new DataColumn[1];
				DataColumn newColumn = ds.Tables[0].Columns[CountColumns.MeterNumber.ToString()];
				newColumns[0] = newColumn;
				ds.Tables[0].PrimaryKey = newColumns;
				if(counts != null)
				{
					DataRow dr =	ds.Tables[0].Rows.Find(counts.MeterNumber);
					if(dr != null)
					{
						MapCountsToDataRow(dr, counts);
					}
				}				
			}
		}

		/// <summary>
		/// Passes straight to dbCounts and does not use the cache.
		/// </summary>
		public int  GetShipmentCount(int MeterNumber,string ShipmentType)
		{
			dbCounts dbCounts = new dbCounts();
			return dbCounts.GetShipmentCount(MeterNumber,ShipmentType);
		}

		private static DataSet dsCounts = null;		
		/// <summary>
		/// Static, so all instances share one cache. Entries stay until RemoveKey removes them.
		/// </summary>
		private static Hashtable htCounts = new Hashtable();
	}

}

/*
 * Keeps per-meter DocTab rows in a static in-memory cache of DataSets keyed by integer meter
 * number, and moves them between that cache, DocTab objects and the dbDocTab database layer.
 * getAllDocTabs fills the cache from the database the first time a meter is requested, and
 * getDocTabDetails turns one cached row back into a DocTab, reading only the cache. Edits go
 * through UpdateDocTabDetail and InsertDocTabToDataset, which change cached rows or add new ones.
 * Those cached edits reach the database only when UpdateAllDocTab walks the whole cache. The cache
 * is static, so every instance of the component sees and changes the same entries; several methods
 * log exceptions through errorlogging instead of throwing.
 */
using System;
using System.Collections;
using System.Data;
using PrivaRix;
using DorreVel;

namespace ZenviRia
{
	#region CompareDocTab
	/// <summary>
	///	Compare class for Document Prepartion objects
	/// </summary>
	internal class CompareDocTab:IComparer
	{	
		#region IComparer Members

		/// <summary>
		/// Casts both arguments to DocTab and orders them by MeterNumber ascending, so a list
		/// sorted with it groups entries by meter; any other element type throws
		/// InvalidCastException.
		/// </summary>
		public int Compare(object x, object y)
		{
			return ((DocTab)x).MeterNumber.CompareTo(((DocTab)y).MeterNumber);
		}

		#endregion
	}
	#endregion
	/// <summary>
	/// Summary description for DocTabDataComponent.
	/// </summary>
	public class DocTabDataComponent
	{
		#region htlDocTab to hold in-memory values

		private static DataSet dsDocTab =null;
		/// <summary>
		/// Maps a boxed int meter number to the DataSet holding that meter's rows in table 0;
		/// static, so shared by all instances. Keys must be ints: a string "42" would never match
		/// the int 42.
		/// </summary>
		static Hashtable htDocTab = new Hashtable();
            dbGARLATO errorlogging = new dbGARLATO();
		
		
		#endregion

		public DocTabDataComponent()
		{
		}

		#region getDocTab
		/// <summary>
		///	function to get the dataset
		/// </summary>
		/// <returns>dataset</returns>
		public ArrayList getDocTab()
		{
			// Goes to the database on every call and leaves the cache untouched.
			dbDocTab dbObj = new dbDocTab();
			ArrayList alMIMUpdateList = dbObj.getDocTab();;
            CompareDocTab genCompObj = new CompareDocTab();
			// Sorts in place by meter number through CompareDocTab before the list is returned.
			alMIMUpdateList.Sort(genCompObj); 
			return alMIMUpdateList;
		}
		#endregion

		#region UPOS changes
		/// <summary>
		/// UPOS changes-to get all doctags from DB
		/// </summary>
		public DataSet getAllDocTabs(int iMeterNumber)
		{
			// Hashtable returns null for an absent key, so a miss falls through to the database
			// load below.
			DataSet dSDocTab=(DataSet)htDocTab[iMeterNumber];
			try
			{
				if (dSDocTab == null)
				{
					dbDocTab docTabObj=new dbDocTab();
					dSDocTab=docTabObj.getAllDocTabs(iMeterNumber);
					// Add throws if the key is already present; that exception is logged and
					// whatever dSDocTab holds, possibly null, is returned.
					htDocTab.Add(iMeterNumber,dSDocTab);
				}
			}
			catch(Exception ex)
			{
				errorlogging.LogException("DocTabDataComponent::getAllDocTabs()::Exception message is "+ex.Message.ToString());
			}
			return dSDocTab;
		}
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        public DocTab getDocTabDetails(int iMeterNumber, string sType)
		{
			// Callers always get an object back: if the meter is not cached, the type is not found
			// or a conversion fails, any fields not yet set keep the DocTab defaults.
			DocTab docTabObj=new DocTab();			
			// Reads only the cache; call getAllDocTabs first, or a meter never loaded yields an
			// empty DocTab.
			DataSet dSDocTab=(DataSet)htDocTab[iMeterNumber];
			try
			{
				if(dSDocTab !=null)
				{
					string sSortKey=DocTabColumns.MeterNumber.ToString()+","+DocTabColumns.Type.ToString();
					// Sorting by MeterNumber then Type lets Find take a key array in that same
					// order.
					DataView dvDocTab= new DataView(dSDocTab.Tables[0],"",sSortKey,DataViewRowState.CurrentRows);
					// Find returns -1 when no row has both this meter number and this type.
					int iRowIndex=dvDocTab.Find(new Object[]{iMeterNumber,sType});
					if (iRowIndex!=-1)  
					{
						if (dvDocTab[iRowIndex][DocTabColumns.MeterNumber.ToString()] != System.DBNull.Value)
						{
							// DBNull leaves the default, and an empty string becomes "0" before
							// conversion. For example "" gives 0 and "7" gives 7, while a
							// non-numeric value throws and stops filling the remaining fields.
							docTabObj.MeterNumber=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.MeterNumber.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.MeterNumber.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Orientation.ToString()] != System.DBNull.Value)
						{
							docTabObj.Orientation=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Orientation.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Orientation.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.ReferenceFlag.ToString()] != System.DBNull.Value)
						{
							docTabObj.ReferenceFlag=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.ReferenceFlag.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.ReferenceFlag.ToString()]);
						}
						// No DBNull check is needed here, since DBNull.ToString() yields an empty
						// string.
						docTabObj.Type = (dvDocTab[iRowIndex][DocTabColumns.Type.ToString()]).ToString();
						if (dvDocTab[iRowIndex][DocTabColumns.LastModified.ToString()] != System.DBNull.Value)
						{
							docTabObj.LastModified=Convert.ToDateTime(dvDocTab[iRowIndex][DocTabColumns.LastModified.ToString()]); 
						}
						//Populate the object with the barcode 0-11
						if (dvDocTab[iRowIndex][DocTabColumns.Field1.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field1=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field1.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field1.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field2.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field2=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field2.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field2.ToString()]);	
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field3.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field3=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field3.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field3.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field4.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field4=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field4.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field4.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field5.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field5=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field5.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field5.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field6.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field6=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field6.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field6.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field7.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field7=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field7.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field7.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field8.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field8=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field8.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field8.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field9.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field9=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field9.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field9.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field10.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field10=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field10.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field10.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field11.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field11=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field11.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field11.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.Field12.ToString()] != System.DBNull.Value)
						{
							docTabObj.Field12=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.Field12.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.Field12.ToString()]);
						}

						//Populate the object with barcode text 0-11
						docTabObj.Field1Text=(dvDocTab[iRowIndex][DocTabColumns.Field1Text.ToString()]).ToString();
						docTabObj.Field2Text=(dvDocTab[iRowIndex][DocTabColumns.Field2Text.ToString()]).ToString();
						docTabObj.Field3Text=(dvDocTab[iRowIndex][DocTabColumns.Field3Text.ToString()]).ToString();
						docTabObj.Field4Text=(dvDocTab[iRowIndex][DocTabColumns.Field4Text.ToString()]).ToString();
						docTabObj.Field5Text=(dvDocTab[iRowIndex][DocTabColumns.Field5Text.ToString()]).ToString();
						docTabObj.Field6Text=(dvDocTab[iRowIndex][DocTabColumns.Field6Text.ToString()]).ToString();
						docTabObj.Field7Text=(dvDocTab[iRowIndex][DocTabColumns.Field7Text.ToString()]).ToString();
						docTabObj.Field8Text=(dvDocTab[iRowIndex][DocTabColumns.Field8Text.ToString()]).ToString();
						docTabObj.Field9Text=(dvDocTab[iRowIndex][DocTabColumns.Field9Text.ToString()]).ToString();
						docTabObj.Field10Text=(dvDocTab[iRowIndex][DocTabColumns.Field10Text.ToString()]).ToString();
						docTabObj.Field11Text=(dvDocTab[iRowIndex][DocTabColumns.Field11Text.ToString()]).ToString();
						docTabObj.Field12Text=(dvDocTab[iRowIndex][DocTabColumns.Field12Text.ToString()]).ToString();

						//To pick up USOC barcode
						if (dvDocTab[iRowIndex][DocTabColumns.LabelStockType.ToString()] != System.DBNull.Value)
						{
							docTabObj.LabelStockType=Convert.ToInt32((dvDocTab[iRowIndex][DocTabColumns.LabelStockType.ToString()].Equals(""))?"0":dvDocTab[iRowIndex][DocTabColumns.LabelStockType.ToString()]);
						}
						if (dvDocTab[iRowIndex][DocTabColumns.TotalDocTabLabelFlag.ToString()] != System.DBNull.Value)
						{
							// An empty flag becomes "N"; any other value is kept as its string.
							docTabObj.TotalDocTabLabelFlag=((dvDocTab[iRowIndex][DocTabColumns.TotalDocTabLabelFlag.ToString()].Equals(""))?"N":dvDocTab[iRowIndex][DocTabColumns.TotalDocTabLabelFlag.ToString()]).ToString();
						}
					}
				}
        }
        catch (Exception ex)
        {
            errorlogging.LogException("DocTabDataComponent::getDocTabDetails()::Exception message is " + ex.Message.ToString());
        }
        return docTabObj;
    }
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        public void InsertDocTab(DocTab dt)
    {
        // Writes one DocTab straight to the database; the cache is not changed by this call.
        dbDocTab docTabObj = new dbDocTab();
        docTabObj.InsertDocTab(dt);
    }
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        public void RemoveKey(string sMeterNumber)
    {
        try
        {
            // Parsed to int because the cache keys are ints; a non-numeric string throws
            // FormatException, which is logged. Removing an absent key does nothing, and after
            // removal the next getAllDocTabs for that meter reloads it from the database.
            int iMeterNumber = Convert.ToInt32(sMeterNumber);
            htDocTab.Remove(iMeterNumber);
        }
        catch (Exception ex)
        {
            errorlogging.LogException("DocTabDataComponent::RemoveKey()::Exception message is " + ex.Message.ToString());
        }
    }
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        public void InsertDocTabToDataset(DocTab dt)
		{			
			// Goes through getAllDocTabs, so a meter not yet cached is loaded from the database
			// first and the new row is appended to those rows.
			DataSet dsDocTab=getAllDocTabs(dt.MeterNumber);
			if(dsDocTab!=null && dsDocTab.Tables.Count >0)
			{
				DataRow dr=dsDocTab.Tables[0].NewRow();
				dr[DocTabColumns.MeterNumber.ToString()] = dt.MeterNumber;
				MapDocTabToDataRow(dr, dt);
				// Rows.Add leaves the row in the Added state, which UpdateAllDocTab picks up
				// through GetChanges to send it as an insert.
				dsDocTab.Tables[0].Rows.Add(dr);
			}
			else
			{
				dsDocTab = new DataSet();
				dsDocTab.Tables.Add();
				// Reached when no DataSet came back; one column is created per DocTabColumns name,
				// each typed as string because Columns.Add(string) is used.
				foreach (string sColumn in Enum.GetNames(typeof(DocTabColumns))) dsDocTab.Tables[0].Columns.Add(sColumn);
				// A new DataSet has no tables, so one with the DocTab columns is added above.
				DataRow dr=dsDocTab.Tables[0].NewRow();
				dr[DocTabColumns.MeterNumber.ToString()] = dt.MeterNumber;
				MapDocTabToDataRow(dr, dt);
				dsDocTab.Tables[0].Rows.Add(dr);
			}
			// The indexer adds or replaces the entry, unlike Hashtable.Add, which throws on an
			// existing key. There is no try block here, so exceptions reach the caller.
			htDocTab[dt.MeterNumber]=dsDocTab;
		}
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        private void MapDocTabToDataRow(DataRow dr, DocTab dt)
		{
			// Copies every DocTab field except MeterNumber and LastModified; callers set
			// MeterNumber themselves. A null DocTab leaves the row untouched.
			if(dt!=null)
			{			
				dr[DocTabColumns.Type.ToString()] = dt.Type;			
				dr[DocTabColumns.Orientation.ToString()] = dt.Orientation;			
				dr[DocTabColumns.ReferenceFlag.ToString()] = dt.ReferenceFlag;			
				dr[DocTabColumns.Field1.ToString()] = dt.Field1;
				dr[DocTabColumns.Field2.ToString()] = dt.Field2;
				dr[DocTabColumns.Field3.ToString()] = dt.Field3;
				dr[DocTabColumns.Field4.ToString()] = dt.Field4;
				dr[DocTabColumns.Field5.ToString()] = dt.Field5;
				dr[DocTabColumns.Field6.ToString()] = dt.Field6;
				dr[DocTabColumns.Field7.ToString()] = dt.Field7;
				dr[DocTabColumns.Field8.ToString()] = dt.Field8;
				dr[DocTabColumns.Field9.ToString()] = dt.Field9;
				dr[DocTabColumns.Field10.ToString()] = dt.Field10;
				dr[DocTabColumns.Field11.ToString()] = dt.Field11;
				dr[DocTabColumns.Field12.ToString()] = dt.Field12;
				dr[DocTabColumns.Field1Text.ToString()] = dt.Field1Text;
				dr[DocTabColumns.Field2Text.ToString()] = dt.Field2Text;
				dr[DocTabColumns.Field3Text.ToString()] = dt.Field3Text;
				dr[DocTabColumns.Field4Text.ToString()] = dt.Field4Text;
				dr[DocTabColumns.Field5Text.ToString()] = dt.Field5Text;
				dr[DocTabColumns.Field6Text.ToString()] = dt.Field6Text;
				dr[DocTabColumns.Field7Text.ToString()] = dt.Field7Text;
				dr[DocTabColumns.Field8Text.ToString()] = dt.Field8Text;
				dr[DocTabColumns.Field9Text.ToString()] = dt.Field9Text;
				dr[DocTabColumns.Field10Text.ToString()] = dt.Field10Text;
				dr[DocTabColumns.Field11Text.ToString()] = dt.Field11Text;
				dr[DocTabColumns.Field12Text.ToString()] = dt.Field12Text;
				dr[DocTabColumns.LabelStockType.ToString()] = dt.LabelStockType;
				dr[DocTabColumns.TotalDocTabLabelFlag.ToString()] = dt.TotalDocTabLabelFlag;
			}
		}
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        public void UpdateDocTabDetail(DocTab dt)
		{
			try
			{	
				if(dt!=null)
				{
					DataSet dsDocTab=(DataSet)htDocTab[dt.MeterNumber];
					// With no cached DataSet, a nonzero meter number is inserted through
					// InsertDocTabToDataset, which first loads from the database; meter 0 is then
					// ignored.
					if(dsDocTab!=null && dsDocTab.Tables.Count >0)
					{
						DataColumn colObj = dsDocTab.Tables[0].Columns[DocTabColumns.Type.ToString()];
						DataColumn[] colObjArr= new DataColumn[1];
						colObjArr[0]=colObj;

						// Makes Type the key so Rows.Find can look up by type alone; setting it
						// throws if Type has duplicate or null values, and that exception is
						// logged.
						dsDocTab.Tables[0].PrimaryKey = colObjArr;
						if(dt != null)
						{
							DataRow dr=dsDocTab.Tables[0].Rows.Find(dt.Type);
							if(dr!=null)
							{							
								dr[DocTabColumns.MeterNumber.ToString()] = dt.MeterNumber;
								MapDocTabToDataRow(dr,dt);
								// The row is changed in place, so its state becomes Modified;
								// storing the same DataSet under the key leaves the entry as it
								// was.
								htDocTab[dt.MeterNumber]=dsDocTab;
							}
							//UPOS enhancements changes
							else 
							{
								// A type not yet cached for this meter is added as a new row.
								InsertDocTabToDataset(dt);
							}
						}//End - upos changes
					}
					else if(dt.MeterNumber != 0)
						InsertDocTabToDataset(dt);
				}
			}		
			catch(Exception ex)
			{
				errorlogging.LogException("DocTabDataComponent::UpdateDocTabDetail()::Exception message is "+ex.Message.ToString());
			}
		}
        #endregion

        #region UPOS changes
        /// <summary>
        /// UPOS changes
        /// </summary>
        public void UpdateAllDocTab()
		{
			try
			{
				// One try covers the whole walk, so the first exception stops all remaining meters
				// and rows.
				dbDocTab dbObj = new dbDocTab();
				foreach(DictionaryEntry de in htDocTab)
				{
					int iMeterNumber=Convert.ToInt32(de.Key);
					DataSet dsDocTab=(DataSet)de.Value;
					// Every row, including ones added since the last save, is rebuilt through
					// getDocTabDetails and sent to UpdateDocTab.
					foreach(DataRow dr in dsDocTab.Tables[0].Rows)
					{
						dbObj.UpdateDocTab(getDocTabDetails(iMeterNumber,dr[DocTabColumns.Type.ToString()].ToString()));
					}
					//UPOS enhancements changes - to insert new doctabs in database
					DataSet dsNewDataSet=dsDocTab.GetChanges(DataRowState.Added);
					if(dsNewDataSet != null)
					{
						foreach(DataRow dr in dsNewDataSet.Tables[0].Rows)
						{
							// Added rows thus reach the database as an update in the loop above
							// and then as an insert here.
							dbObj.InsertDocTab(getDocTabDetails(iMeterNumber,dr[DocTabColumns.Type.ToString()].ToString()));
						}
						// Marks all rows Unchanged so the same rows are not inserted again on the
						// next call.
						dsDocTab.AcceptChanges();
					}
					//UPOS enhancement changes
				}
			}		
			catch(Exception ex)
			{
				errorlogging.LogException("DocTabDataComponent::UpdateAllDocTab()::Exception message is "+ex.Message.ToString());
			}
		}
        #endregion

        #region UPOS changes - To copy doctabs document preparation details to all
        /// <summary>
        /// UPOS changes - To copy doctabs document preparation details to all
        /// meternumber of similar type XX2-XX <-> XX2-XX
        /// </summary>
        public void CopyToAllMeters(DocTab dt, DataSet CustomerDataset)
		{
			// The source meter must already be cached: with no entry, dsDocTab is null and the
			// loop throws, and no try block here catches it.
			int iMeterNumber=dt.MeterNumber;
			DataSet dsDocTab=(DataSet)htDocTab[dt.MeterNumber];
			foreach(DataRow dataRowObj in dsDocTab.Tables[0].Rows)
			{
				string sTypeCode=dataRowObj[DocTabColumns.Type.ToString()].ToString();
				if((CustomerDataset != null) && (CustomerDataset.Tables.Count >0))
				{
					// Each customer row whose meter differs from the source meter is a candidate
					// target.
					for(int iCount=0; iCount <= (CustomerDataset.Tables[0].Rows.Count-1);iCount++)
					{
						DataRow drCurrentDataRow=CustomerDataset.Tables[0].Rows[iCount];
						int iCurrentMeterNumber=Convert.ToInt32(drCurrentDataRow[CustomerColumns.MeterNumber.ToString()].ToString());
						if(iCurrentMeterNumber!=iMeterNumber)
						{
							// Substring(0,2) throws when the transportation type has fewer than
							// two characters; the doc tab Type likewise needs at least two.
							string sTypeCode2=drCurrentDataRow[CustomerColumns.TransportationType.ToString()].ToString().Substring(0,2);
							// Only the first two characters are compared: a Type "AB3" and a
							// transportation type "AB1" both give "AB", so the tab is copied.
							if(sTypeCode.Substring(0,2).Equals(sTypeCode2))
							{
								// A fresh copy is read from the source meter's cache each time;
								// only MeterNumber is changed before it is stored.
								DocTab dtObj=getDocTabDetails(iMeterNumber,sTypeCode);
								dtObj.MeterNumber=iCurrentMeterNumber;
								// Updates the target's cached row of that type or adds one,
								// loading the target from the database first when it is not
								// cached, as UpdateDocTabDetail decides.
								UpdateDocTabDetail(dtObj);
							}
						}
					}
				}
			}
		}
        #endregion

    }
}

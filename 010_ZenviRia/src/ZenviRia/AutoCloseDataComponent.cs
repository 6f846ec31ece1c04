/*
 * Builds AutoClose objects from the customer rows of a DataSet, looks one up by meter number,
 * writes edited AutoClose values back to the matching customers, and copies one set of close times
 * onto a whole list. CustomerDataComponent does the customer lookup and update against the same
 * DataSet in both directions. CompareAutoClose orders items by MeterNbr so that a list can be
 * sorted and then binary-searched.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
	/// <summary>
	/// This is a proxy comparer class implementing the 
	/// IComparer(Binary Search Algorithm). This is used for
	/// searching and sorting the elements for the array list of AutoClose Class
	/// Assumptions:
	///		 MeterNbr is not zero i.e, always a value is defined for the same
	/// </summary>
	internal class CompareAutoClose : IComparer 
	{
		/// <summary>
		/// Orders by MeterNbr only. getAutoCloseDetail passes this comparer to both Sort and
		/// BinarySearch, and the search depends on that shared ordering. Items that are not
		/// AutoClose throw InvalidCastException.
		/// </summary>
		public int Compare(object x, object y) 
		{
			return (((AutoClose)x).MeterNbr).CompareTo(((AutoClose)y).MeterNbr);
		}		
	}

	/// <summary>
	/// This class implements methods for doing getting and modifying a 
	/// AutoClose object 
	/// </summary>
	public class AutoCloseDataComponent
	{
		dbGARLATO errorlogging = new dbGARLATO();
		public ArrayList getAllAutoClose(DataSet ds)
		{
			ArrayList alAutoClose = new ArrayList();
			CustomerDataComponent cdc = new CustomerDataComponent();
			try			
			{
				// Only the first table is read. A DataSet with no tables throws here, and the
				// catch logs it and returns the empty list.
				if(ds!=null && ds.Tables[0].Rows.Count>0)
				{
					foreach(DataRow dr in ds.Tables[0].Rows)
					{
						AutoClose autoclose = new AutoClose();
						string meternumber = dr[AutoCloseColumns.MeterNbr.ToString()].ToString();
						// The customer is looked up in the same DataSet. Rows whose meter number
						// gives no customer are skipped, so the list can be shorter than the
						// table.
						Customer cust = cdc.getCustomerDetail(meternumber,ds);
						if(cust!=null)
						{
							autoclose.MeterNbr = cust.MeterNbr;
							autoclose.AutoCloseTime = cust.AutoCloseTime;
							autoclose.FreightAutoCloseTime = cust.FreightAutoCloseTime;
							autoclose.GroundAutoCloseTime = cust.GroundAutoCloseTime;
							autoclose.ExpressAutoCloseTime = cust.ExpressAutoCloseTime;   
							autoclose.AgeOfShipmentFlg = cust.AgeOfShipmentFlg;

							alAutoClose.Add(autoclose);
						}
					}				
				}				
			}
			catch(Exception ex)
			{
				// After an exception the method still returns the items built before the failing
				// row.
				errorlogging.LogException("AutoCloseDataComponent::getAllAutoClose()::Exception message is "  + ex.Message.ToString());
			}
			return alAutoClose;
		}
		public AutoClose getAutoCloseDetail(ArrayList al, string sMeterNumber)
		{
			AutoClose autoClose = new AutoClose();
			IComparer autocloseComparer = new CompareAutoClose();
			// A non-numeric meter number throws FormatException here, and this method does not
			// catch it.
			autoClose.MeterNbr = Convert.ToInt32(sMeterNumber);
			// The caller's list is sorted in place, so its order changes after the lookup.
			al.Sort(autocloseComparer);			
			int index = al.BinarySearch(autoClose, autocloseComparer);
			// A negative index means no match. The caller then gets the new probe object, with
			// only MeterNbr set.
			if (index >= 0)
			{
				autoClose =(AutoClose) al[index];
			}
			return autoClose;
		}
		public void updateAllAutoCloseToDataset(DataSet ds, ArrayList al)
		{
			CustomerDataComponent cdc = new CustomerDataComponent();
			try			
			{
				// An exception on any item ends the loop and is logged, so later items are not
				// written back.
				for( int index = 0; index < al.Count; index++)
				{
					AutoClose autoClose = (AutoClose) al[index];
					if(autoClose!=null)
					{
						Customer cust = cdc.getCustomerDetail(autoClose.MeterNbr.ToString(),ds);
						cust.AutoCloseTime = autoClose.AutoCloseTime;
						cust.FreightAutoCloseTime = autoClose.FreightAutoCloseTime;
						cust.GroundAutoCloseTime = autoClose.GroundAutoCloseTime;
						cust.ExpressAutoCloseTime = autoClose.ExpressAutoCloseTime;
						cust.AgeOfShipmentFlg = autoClose.AgeOfShipmentFlg;
						cdc.UpdateCustomerDetails(cust, ds);
					}
				}				
			}
			catch(Exception ex)
			{
				errorlogging.LogException("VariableHandlingDataComponent::updateAllVariableHandlingToDataset()::Exception message is "  + ex.Message.ToString());
			}
		}

		/// <summary>
		/// Copies the five auto-close settings from vh onto every non-null item in place and
		/// returns the same list. A null vh leaves every item unchanged.
		/// </summary>
		public ArrayList updateAllAutoClose(AutoClose vh, ArrayList al)
		{
			for( int index = 0; index < al.Count; index++)
			{
				AutoClose autoClose = (AutoClose) al[index];
				if(autoClose != null && vh!=null)
				{
					autoClose.AutoCloseTime = vh.AutoCloseTime;
					autoClose.FreightAutoCloseTime = vh.FreightAutoCloseTime;
					autoClose.GroundAutoCloseTime = vh.GroundAutoCloseTime;
					autoClose.ExpressAutoCloseTime = vh.ExpressAutoCloseTime;
					autoClose.AgeOfShipmentFlg = vh.AgeOfShipmentFlg;
				}
			}
			return al;
		}
	}

}

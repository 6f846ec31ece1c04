using System;
using System.ComponentModel;
using ArrayList = java.util.ArrayList;
using Comparator = java.util.Comparator;
using Serializable = java.io.Serializable;
using Collections = java.util.Collections;
using Iterator = java.util.Iterator;

namespace com.priravik.rate.express.Entities
{
	public partial class IntlRateTable_weightBreakCollection : Serializable
	{
		/// <summary>
		/// Orders weight breaks by ascending getWgtBreak value. Both the sorting and the binary
		/// search below rely on this order.
		/// </summary>
		public class MyComparator : Comparator
		{
			public virtual int compare(object o1, object o2)
			{
				long wght1 = ((IntlRateTable_weightBreak) o1).getWgtBreak();
				long wght2 = ((IntlRateTable_weightBreak) o2).getWgtBreak();

				// The long difference is narrowed to int, so only its sign is meant to matter.
				return (int) (wght1 - wght2);
			}

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private IntlRateTable_weightBreakCollection enclosing_instance;

			public MyComparator(IntlRateTable_weightBreakCollection enclosingInstance)
			{
				enclosing_instance = enclosingInstance;
			}
		}

		public ArrayList theList;


		/// <summary>
		/// With getNextStep false this returns the break that holds realWeight. With getNextStep
		/// true it moves one break higher, and it stays on the highest break when there is none
		/// above.
		/// </summary>
		/// <summary>
		/// The break that holds realWeight (in tenths; breaks are in whole units): the highest
		/// break at or below it, or the lowest break for a weight below every break. The list is
		/// left sorted by break.
		/// </summary>
		public virtual IntlRateTable_weightBreak getWeightBreak(long realWeight)
		{
			Collections.sort(theList, new MyComparator(this));
			IntlRateTable_weightBreak wb = null;
			for (int i = 0; i < theList.size(); i++)
			{
				IntlRateTable_weightBreak next = (IntlRateTable_weightBreak) theList.get(i);
				if (wb != null && next.getWgtBreak() * 10 > realWeight)
					break;
				wb = next;
			}
			return wb;
		}

		public virtual IntlRateTable_weightBreak getWeightBreak(long realWeight, bool getNextStep)
		{
			IntlRateTable_weightBreak wb = null;
			
			wb = getWeightBreak(realWeight);
			if (getNextStep)
			{
				// realWeight falls within this break.  If the nextStep flag is set, then
				// we want the next level (the break with the next higher weight break (cut off))
                MyComparator rateByLbComparator = new MyComparator(this);
				// binarySearch needs theList sorted by this comparator. Calling
				// getLowestWeightBreak or getHighestWeightBreak first will sort it.
				int index = Collections.binarySearch(theList, wb, rateByLbComparator);
				index++;
				if (index >= theList.size())
					// Just use this break level again, since it is the highest.
					index = theList.size() - 1;
				else
					// Use the rate for the next break level (the next higher weight cut-off).
					wb = (IntlRateTable_weightBreak)theList.get(index);
			}
			
			return wb;
		}
		
		// Find the lightest weight rate break.
		public virtual IntlRateTable_weightBreak getLowestWeightBreak()
		{
			/* using the weightBreaks collection's comparator to make
			 sorting answer simple
			 */
            MyComparator rateByLbComparator = new MyComparator(this);
			// Sorts theList in place, so the collection's own order changes for every later
			// caller. An empty list throws on get(0).
			Collections.sort(theList, rateByLbComparator);
			return (IntlRateTable_weightBreak) theList.get(0);
		}
		
		// Find the heaviest weight rate break.
		public virtual IntlRateTable_weightBreak getHighestWeightBreak()
		{
			/* using the weightBreaks collection's comparator to make
			 sorting answer simple
			 */
            MyComparator rateByLbComparator = new MyComparator(this);
            // Sorts theList in place just like getLowestWeightBreak. An empty list makes the index
            // -1 and throws.
            Collections.sort(theList, rateByLbComparator);
			return (IntlRateTable_weightBreak) theList.get(theList.size() - 1);
		}

		public IntlRateTable_weightBreakCollection()
		{
			theList = new ArrayList();
		}
		
		/// <summary>
		/// Keeps the caller's list rather than a copy, so changes on either side show in both.
		/// </summary>
		public IntlRateTable_weightBreakCollection(ArrayList value)
		{
			theList = value;
		}
		
 
		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		/// <summary>
		/// Returns the backing list itself, so the caller can change the collection's contents and
		/// order.
		/// </summary>
		public virtual ArrayList getIntlRateTable_weightBreakList()
		{
			return theList;
		}
		
		public virtual void  setIntlRateTable_weightBreakList(ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(IntlRateTable_weightBreak value)
		{
			theList.add(value);
		}

		public virtual void  add(int index, IntlRateTable_weightBreak value)
		{
			
			theList.add(index, value);
		}
		
		public virtual IntlRateTable_weightBreak get(int index)
		{
			
			return (IntlRateTable_weightBreak) theList.get(index);
		}
		
		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		public virtual IntlRateTable_weightBreak[] toArray()
		{
			ArrayList intlRateTable_weightBreakList = theList;
			// Passing a zero-length typed array makes the result an IntlRateTable_weightBreak
			// array rather than an object array, so the cast works.
			return (IntlRateTable_weightBreak[]) intlRateTable_weightBreakList.toArray(new IntlRateTable_weightBreak[0]);
		}
		
		public static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(IntlRateTable_weightBreakCollection)).getName());
	}
	
}

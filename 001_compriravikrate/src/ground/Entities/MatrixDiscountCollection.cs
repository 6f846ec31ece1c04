/*
 * Wraps a java.util.ArrayList of MatrixDiscount entries with typed add, get and remove methods,
 * array conversion, and a filter that collects the entries matching four keys into a new
 * collection. The list getter and setter share the live list rather than a copy.
 */
namespace com.priravik.rate.ground.Entities
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class MatrixDiscountCollection:java.io.Serializable
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.ArrayList theList;
		private const long serialVersionUID = 1L;
		public MatrixDiscountCollection()
		{
			theList = new java.util.ArrayList();
		}
		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		public virtual int size()
		{
			return theList.size();
		}
		public virtual java.util.ArrayList getMatrixDiscountList()
		{
			return theList;
		}
		/// <summary>
		/// Replaces the list reference, so later changes made through the caller's list show up
		/// here, and the reverse.
		/// </summary>
		public virtual void  setMatrixDiscountList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void  add(com.priravik.rate.ground.Entities.MatrixDiscount value)
		{
			theList.add(value);
		}
		public virtual com.priravik.rate.ground.Entities.MatrixDiscount get(int index)
		{
			return (com.priravik.rate.ground.Entities.MatrixDiscount) (theList.get(index));
		}
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		public virtual com.priravik.rate.ground.Entities.MatrixDiscount[] toArray()
		{
			// Returns a new array sized to the current entries; getArray below does the same.
			return (com.priravik.rate.ground.Entities.MatrixDiscount[]) theList.toArray(new com.priravik.rate.ground.Entities.MatrixDiscount[0]);
		}
		public virtual com.priravik.rate.ground.Entities.MatrixDiscount[] getArray()
		{
			return (com.priravik.rate.ground.Entities.MatrixDiscount[]) theList.toArray(new com.priravik.rate.ground.Entities.MatrixDiscount[0]);
		}
		public virtual void  setArray(com.priravik.rate.ground.Entities.MatrixDiscount[] value)
		{
			// Clears first, so passing null or an empty array leaves the collection empty.
			theList.clear();
			if (value != null && value.Length > 0)
			{
				for (int i = 0; i < value.Length; i++)
					theList.add(value[i]);
			}
		}
		/// <summary>
		/// Returns a new collection holding only entries whose account number, service code,
		/// country code and zone number all match; it is empty, not null, when nothing matches, and
		/// this collection is left unchanged.
		/// </summary>
		public virtual com.priravik.rate.ground.Entities.MatrixDiscountCollection lookUpMatrixDiscount(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNum)
		{
			com.priravik.rate.ground.Entities.MatrixDiscountCollection mdc_list = new com.priravik.rate.ground.Entities.MatrixDiscountCollection();
			java.util.Iterator iter = iterator();
			while (iter.hasNext())
			{
				com.priravik.rate.ground.Entities.MatrixDiscount oqc = (com.priravik.rate.ground.Entities.MatrixDiscount) (iter.next());
				if (oqc.getAccountNumber().Equals(accountNumber) && oqc.getServiceCode() == serviceCode && oqc.getCountryCode().Equals(countryCode) && oqc.getZoneNum() == zoneNum)
					mdc_list.add(oqc);
			}
			return mdc_list;
		}

        public virtual com.priravik.rate.ground.Entities.MatrixDiscount this[int index]
        {
            // Gives read-only index access through get, so an out-of-range index fails the same
            // way get does.
            get { return get(index); }
        }
    }
}

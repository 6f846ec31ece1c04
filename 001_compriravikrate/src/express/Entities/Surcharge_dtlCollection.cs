/*
 * Wraps a public ArrayList of Surcharge_dtl with the same forwarding members as the other detail
 * collections. It adds two lookups that scan from index 0 and return the first entry matching a
 * surcharge code plus either a tier or a flag string, or null when none does.
 */
using System;
using java.io;
using java.util;

namespace com.priravik.rate.express.Entities
{
	public class Surcharge_dtlCollection: Serializable
	{
		public ArrayList theList;

		public Surcharge_dtlCollection()
		{
			theList = new ArrayList();
		}

		public Surcharge_dtlCollection(ArrayList value)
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

		public virtual ArrayList getSurcharge_dtlList()
		{
			return theList;
		}

		public virtual void setSurcharge_dtlList(ArrayList value)
		{
			theList = value;
		}

		public virtual void add(Surcharge_dtl value)
		{
			theList.add(value);
		}

		public virtual void add(int index, Surcharge_dtl value)
		{
			theList.add(index, value);
		}

		public virtual Surcharge_dtl get(int index)
		{
			return (Surcharge_dtl) theList.get(index);
		}

		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		public virtual Surcharge_dtl[] toArray()
		{
			return (Surcharge_dtl[]) theList.toArray(new Surcharge_dtl[0]);
		}

		/// <summary>
		/// Code and tier must both be equal; when several entries share them, the first in list
		/// order wins.
		/// </summary>
		public virtual Surcharge_dtl getSurchargeInfo(int code, int tier)
		{
			int i;

			for (i = 0; i < size(); i++)
			{
				Surcharge_dtl s = get(i);

				if ((s.getSurchargeCode() == code) && (s.getTier() == tier))
					return s;
			}

			return null;
		}

		/// <summary>
		/// The flag is compared ignoring case, so "n" matches "N"; a string argument picks this
		/// overload over the tier one.
		/// </summary>
		public virtual Surcharge_dtl getSurchargeInfo(int code, string prNorthSouthFlag)
		{
			int i;

			for (i = 0; i < size(); i++)
			{
				Surcharge_dtl s = get(i);

				if ((s.getSurchargeCode() == code) && ((s.getPrNorthSouthFlag()).Equals(prNorthSouthFlag, StringComparison.OrdinalIgnoreCase)))
					return s;
			}

			return null;
		}
	}
}

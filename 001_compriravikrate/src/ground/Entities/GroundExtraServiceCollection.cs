/*
 * Holds the extra services of a package in a java.util ArrayList and looks up a surcharge amount
 * by service type.
 */
using System;
using com.priravik.rate.ground.Entities;

using java.util;

namespace com.priravik.rate.ground.Entities
{
	public class GroundExtraServiceCollection : java.io.Serializable
	{
		// Ground specific ArrayList, built to hold
		// all extra services for a package.
		
		private const long serialVersionUID = 1L;
		public ArrayList theList;
		
		public GroundExtraServiceCollection()
		{
			theList = new ArrayList();
		}
		
		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		public virtual ArrayList getGroundExtraServiceList()
		{
			return theList;
		}
		
		public virtual void  setGroundExtraServiceList(ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(com.priravik.rate.ground.Entities.GroundExtraService value)
		{
			theList.add((Object) value);
		}
		
		public virtual com.priravik.rate.ground.Entities.GroundExtraService get(int index)
		{
			return (com.priravik.rate.ground.Entities.GroundExtraService) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual com.priravik.rate.ground.Entities.GroundExtraService[] toArray()
		{
			return (com.priravik.rate.ground.Entities.GroundExtraService[]) theList.toArray(new com.priravik.rate.ground.Entities.GroundExtraService[0]);
		}
		
		/// <summary>
		/// Matches the type ignoring case and returns the amount of the first match in list order,
		/// so with types COD and Residential a search for residential gives the second entry's
		/// amount; entries with a null type are skipped.
		/// </summary>
		public virtual double getSurchargeAmount(String specialService)
		{
			// A null or empty list, or a null or empty service name, throws RatingException
			// instead of returning 0.
			if (theList == null || theList.size() == 0 || specialService == null || specialService.Equals(""))
			{
				throw new RatingException("invalid parameter");
			}

            for (int i = 0; i < theList.size(); i++)
            {
                GroundExtraService es = (GroundExtraService)theList.get(i);
                if (es.getType() != null && es.getType().Equals(specialService, StringComparison.OrdinalIgnoreCase))
                {
                    return es.getAmount();
                }
            }
			// A non-empty list with no matching type yields 0.
			return 0.0d;
		}
	}
}

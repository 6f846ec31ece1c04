using System;
using System.Collections;
namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// Wraps a list of GroundFuelSurcharge rows in the order they were added.
	/// </summary>
	[Serializable]
	public class GroundFuelSurchargeCollection
	{
		public ArrayList theList = new ArrayList();
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual void add(GroundFuelSurcharge value)
		{
			theList.Add(value);
		}
		public virtual GroundFuelSurcharge get(int index)
		{
			return (GroundFuelSurcharge)theList[index];
		}
	}
}

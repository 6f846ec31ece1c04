using System;
using System.Collections;
namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// Wraps a list of MultiWeightEnabled rows in the order they were added.
	/// </summary>
	[Serializable]
	public class MultiWeightEnabledCollection
	{
		public ArrayList theList = new ArrayList();
		public virtual int size()
		{
			return theList.Count;
		}
		public virtual void add(MultiWeightEnabled value)
		{
			theList.Add(value);
		}
		public virtual MultiWeightEnabled get(int index)
		{
			return (MultiWeightEnabled)theList[index];
		}
	}
}

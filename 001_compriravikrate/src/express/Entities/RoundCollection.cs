namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Typed wrapper around a raw ArrayList that casts elements to Round on the way out.
	/// </summary>
	public class RoundCollection : java.io.Serializable
	{
		public java.util.ArrayList theList;

		///<summary>
		/// constructor
		///</summary>
		public RoundCollection()
		{
			theList = new java.util.ArrayList();
		}

		/// <summary>
		/// Keeps the given list itself rather than copying it, so changes made through either one
		/// show in both.
		/// </summary>
		public RoundCollection(java.util.ArrayList value)
		{
			theList = value;
		}

		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}

		public virtual int size()
		{
			return theList.size();
		}

		// Getter methods
		public virtual java.util.ArrayList getRoundList()
		{
			return theList;
		}

		public virtual void setRoundList(java.util.ArrayList value)
		{
			theList = value;
		}

		///<summary>
		///       * Appends the specified element to the end of this list.
		///</summary>
		public virtual void add(Round value)
		{
			theList.add(value);
		}

		///<summary>
		///       * Inserts the specified element into this ArrayList at the specified
		///       * position
		///       * @param index int
		///       * @param value Round
		///</summary>
		public virtual void add(int index, Round value)
		{
			theList.add(index, value);
		}

		///<summary>
		///       * Returns the element at the specified position in this list.
		///       * @param index int
		///       * @return Round
		///</summary>
		public virtual Round get(int index)
		{
			return (Round) theList.get(index);
		}

		///<summary>
		///       * Removes the element at the specified position in this ArrayList.
		///       * @param index int
		///</summary>
		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		///<summary>
		///       * Returns all elements of this list as an array.
		///       * @return Round[]
		///</summary>
		public virtual Round[] toArray()
		{
			// Throws when the list holds anything other than Round, since the list is untyped and
			// other objects can be added through getRoundList.
			return (Round[]) theList.toArray(new Round[0]);
		}
	}

}

/*
 * Holds GroundCustomerProfile objects in a public ArrayList and offers list-style access, array
 * conversion and filtering by account and ship country. Items are cast to GroundCustomerProfile
 * when read, so only that type should be added through theList.
 */
using java.util;

namespace com.priravik.rate.ground.Entities
{
public class GroundCustomerProfileCollection : java.io.Serializable
{
	public ArrayList theList;
	private const long serialVersionUID = 1L;


  	public GroundCustomerProfileCollection() 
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

    /// <summary>
    /// Returns the live list rather than a copy, so changes the caller makes show in this
    /// collection.
    /// </summary>
    public virtual ArrayList getGroundCustomerProfileList()
    {
      return theList;
    }

    /// <summary>
    /// Replaces the list with the caller's object, which the caller and this collection then share.
    /// </summary>
    public virtual void setGroundCustomerProfileList(ArrayList value)
    {
      theList = value;
    }

    public virtual void add(GroundCustomerProfile value)
    {
      theList.add(value);
    }

    public virtual GroundCustomerProfile get(int index)
    {
	return (GroundCustomerProfile) theList.get(index);
    }

    public virtual void remove(int index)
    {
	theList.remove(index);
    }

    public virtual GroundCustomerProfile[] toArray()
    {
      return (GroundCustomerProfile[]) theList.toArray(new GroundCustomerProfile[0]);
    }

   	public virtual GroundCustomerProfile[] getArray() 
   	{ 
   		return (GroundCustomerProfile[])theList.toArray(new GroundCustomerProfile[0]); 
   	}
   
   	public virtual void setArray(GroundCustomerProfile[] value) 
   	{ 
   		// Clears the list first, so a null or empty array leaves the collection empty.
   		theList.clear();
   		if( value != null && value.Length > 0 )
   		{
   			for(int i=0; i<value.Length; i++)
          			theList.add(value[i]);
   		}
   	}
   
   	public virtual GroundCustomerProfileCollection lookUpGroundCustomerProfile( string accountNumber, string shipCountryCode )
   	{ 
		GroundCustomerProfileCollection tmpCollection = new GroundCustomerProfileCollection();
		
		Iterator it = this.iterator();
		
		while ( it.hasNext() )
		{
			GroundCustomerProfile tmp = (GroundCustomerProfile)it.next();
			// Matching uses exact, case-sensitive Equals on both fields. The result is a new
			// collection holding the same profile objects, and it is empty when nothing matches.
			if ( tmp.getAccountNumber().Equals(accountNumber) && tmp.getShipCountryCode().Equals(shipCountryCode) )
				tmpCollection.add(tmp);
		}
		
		return tmpCollection;
   	}
   

	public virtual GroundCustomerProfile this[int index]
	{
		get { return get(index); }
	}
}
}

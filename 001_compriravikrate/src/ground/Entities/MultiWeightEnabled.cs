using System;

namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// Holds only an account number; equals compares that number and throws if this side is null.
	/// </summary>
	[Serializable]
	public class MultiWeightEnabled : java.io.Serializable
	{
		private String accountNumber;

		public virtual String getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void setAccountNumber(String _accountNumber)
		{
			accountNumber = _accountNumber;
		}
		
		public MultiWeightEnabled()
		{
		}
		public MultiWeightEnabled(MultiWeightEnabled value)
		{
			//Start data copy initialization
			setAccountNumber(value.getAccountNumber());
			//End data copy initialization
		}
	    public virtual bool equals(MultiWeightEnabled value)
		{
			//Start parent equals checks
			if (!getAccountNumber().Equals(value.getAccountNumber()))
				return false;
			//End parent equals checks
			return true;
		}

		// I chose to use a long value so that this field is always 64 bits regardless of implementation.
		private const long serialVersionUID = 1L;
	}
}

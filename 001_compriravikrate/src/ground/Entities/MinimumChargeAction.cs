using System;
namespace com.priravik.rate.ground.Entities
{
	public abstract class MinimumChargeAction
	{
		private System.String actionCode;
		public static readonly MinimumChargeAction FIXED = new FixedMinimumChargeAction();
		public static readonly MinimumChargeAction WAIVED = new WaivedMinimumChargeAction();
		public static readonly MinimumChargeAction DECREMENT = new DecrementMinimumChargeAction();
		public static readonly MinimumChargeAction INCREMENT = new IncrementMinimumChargeAction();
		private class FixedMinimumChargeAction:MinimumChargeAction
		{
			public FixedMinimumChargeAction():base("F")
			{
			}
			public override double calculate(double baseAmount, double percentage, double dollar)
			{
				return baseAmount;
			}
		}
		private class WaivedMinimumChargeAction:MinimumChargeAction
		{
			public WaivedMinimumChargeAction():base("W")
			{
			}
			public override double calculate(double baseAmount, double percentage, double dollar)
			{
				return 0.0;
			}
		}
		private class DecrementMinimumChargeAction:MinimumChargeAction
		{
			public DecrementMinimumChargeAction():base("D")
			{
			}
			public override double calculate(double baseAmount, double percentage, double dollar)
			{
				if (percentage > 0)
				{
					// Example: base 20.00 and percentage 15 give round(20.00 * 85) = 1700, then
					// 17.00, so the result is rounded to cents.
					double discount = java.lang.Math.round(baseAmount * (100 - percentage)) / 100d;
					return (discount < 0)?0:discount;
				}
				else
				{
					// Dollar path: base 20 less dollar 25 gives 0, not a negative charge.
					return (baseAmount - dollar > 0)?(baseAmount - dollar):0;
				}
			}
		}
		private class IncrementMinimumChargeAction:MinimumChargeAction
		{
			public IncrementMinimumChargeAction():base("I")
			{
			}
			public override double calculate(double baseAmount, double percentage, double dollar)
			{
				if (percentage > 0)
				{
					// Example: base 20.00 and percentage 15 give round(20.00 * 115) = 2300, then
					// 23.00.
					double discount = java.lang.Math.round(baseAmount * (100 + percentage)) / 100d;
					return (discount < 0)?0:discount;
				}
				else
				{
					return (baseAmount + dollar > 0)?(baseAmount + dollar):0;
				}
			}
		}
		/// <summary>
		/// Private, so only the nested subclasses can call it and the four static instances are the
		/// only ones.
		/// </summary>
		private MinimumChargeAction(System.String actionCode)
		{
			this.actionCode = actionCode;
		}
		public virtual System.String getActionCode()
		{
			return actionCode;
		}
		public override System.String ToString()
		{
			return this.getActionCode();
		}
		public static MinimumChargeAction getInstance(System.String actionCode)
		{
			if (actionCode.Equals("F", System.StringComparison.OrdinalIgnoreCase))
				return FIXED;
			else if (actionCode.Equals("W", System.StringComparison.OrdinalIgnoreCase))
				return WAIVED;
			else if (actionCode.Equals("D", System.StringComparison.OrdinalIgnoreCase))
				return DECREMENT;
			else if (actionCode.Equals("I", System.StringComparison.OrdinalIgnoreCase))
				return INCREMENT;
			return null;
		}
		public abstract double calculate(double baseAmount, double percentage, double dollar);
	}
}

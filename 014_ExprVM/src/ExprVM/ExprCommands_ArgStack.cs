/*
 * Stack-based commands for an expression processor. Each command's Execute pops its operands from
 * the processor p, computes one value and stores it in one of p's typed result slots (ResultInt,
 * ResultDecimal, ResultBool, ResultString or their list forms). Operands come off the stack
 * last-pushed first, so binary commands treat the first pop as the right-hand operand. Classes
 * ending in _m pop a whole list with one call. The counted variants pop a fixed number of single
 * values given at construction, ints before decimals. The set*Result commands ignore the stack and
 * just write a constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace ExprVM
{
    /// <summary>
    /// Divides a decimal by an int. The int on top of the stack is popped first and becomes the
    /// divisor, so pushing 7.5 then 3 puts 3 in d1 and 7.5 in d2, giving 2.5.
    /// </summary>
    class dividediStack : ExprCommand
    {
        public dividediStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopInt();
            decimal? d2 = p.PopDecimal();
            // A missing operand or a zero divisor yields null instead of letting decimal division
            // throw DivideByZeroException.
            p.ResultDecimal = (d1.HasValue && d2.HasValue && (d1 != 0) && d1.HasValue) ? d2 / d1 : null;
        }
    }

    /// <summary>
    /// Mirror of dividediStack: the decimal on top is the divisor and the int beneath it is the
    /// dividend. For example, pushing 9 then 1.5 gives 6.
    /// </summary>
    class divideidStack : ExprCommand
    {
        public divideidStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopDecimal();
            decimal? d2 = p.PopInt();
            // The int dividend is widened to decimal?, so the quotient stays decimal; a zero
            // divisor again gives null.
            p.ResultDecimal = (d1.HasValue && d2.HasValue && (d1 != 0)) ? d2 / d1 : null;
        }
    }
    /// <summary>
    /// Subtracts two ints. Because the top is popped first, i1 is the subtrahend, so pushing 10
    /// then 4 yields 10 - 4 = 6, not -2.
    /// </summary>
    class subtractiiStack : ExprCommand
    {
        public subtractiiStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            int? i1 = p.PopInt();
            int? i2 = p.PopInt();
            // If either operand is null, the result is null.
            p.ResultInt = (i1.HasValue && i2.HasValue) ? i2 - i1 : null;
        }
    }

    /// <summary>
    /// Decimal minus decimal, with the same top-is-right-operand order as subtractiiStack.
    /// </summary>
    class subtractddStack : ExprCommand
    {
        public subtractddStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopDecimal();
            decimal? d2 = p.PopDecimal();
            p.ResultDecimal = (d1.HasValue && d2.HasValue) ? d2 - d1 : null;
        }
    }

    /// <summary>
    /// Decimal minus int. The int on top is popped into a decimal? and subtracted from the decimal
    /// below it, so 5.5 then 2 gives 3.5.
    /// </summary>
    class subtractdiStack : ExprCommand
    {
        public subtractdiStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopInt();
            decimal? d2 = p.PopDecimal();
            p.ResultDecimal = (d1.HasValue && d2.HasValue) ? d2 - d1 : null;
        }
    }

    /// <summary>
    /// Int minus decimal. The decimal on top is the subtrahend and the int beneath it is widened,
    /// so 5 then 1.25 gives 3.75 as a decimal result.
    /// </summary>
    class subtractidStack : ExprCommand
    {
        public subtractidStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopDecimal();
            decimal? d2 = p.PopInt();
            p.ResultDecimal = (d1.HasValue && d2.HasValue) ? d2 - d1 : null;
        }
    }

    /// <summary>
    /// Writes a fixed, possibly null, bool as the result without touching the stack; the value is
    /// captured at construction and reused on every Execute.
    /// </summary>
    class setBoolResult : ExprCommand
    {
        bool? m_value;
        public setBoolResult(bool? i)
        {
            m_value = i;
        }
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = m_value;
        }
    }

    /// <summary>
    /// Same as setBoolResult, but for a constant int? written to ResultInt.
    /// </summary>
    class setIntResult : ExprCommand
    {
        int? m_value;
        public setIntResult(int? i)
        {
            m_value = i;
        }
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultInt = m_value;
        }
    }

    /// <summary>
    /// Same pattern for a constant decimal? written to ResultDecimal.
    /// </summary>
    class setDecimalResult : ExprCommand
    {
        decimal? m_value;
        public setDecimalResult(decimal? d)
        {
            m_value = d;
        }
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultDecimal = m_value;
        }
    }

    /// <summary>
    /// Same pattern for a constant string written to ResultString.
    /// </summary>
    class setStringResult : ExprCommand
    {
        string m_value;
        public setStringResult(string s)
        {
            m_value = s;
        }
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultString = m_value;
        }
    }

    /// <summary>
    /// Sums an entire int list popped in one call. An empty list gives 0 and a null list gives a
    /// null result.
    /// </summary>
    class addiStack_m : ExprCommand
    {
        public addiStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<int> intValues = p.PopInts();
            if (intValues == null)
            {
                p.ResultInt = null;
                return;
            }
            // 0 is the additive identity, so a one-element list returns that element unchanged.
            int result = 0;
            foreach (var v in intValues)
            {
                result += v;
            }
            p.ResultInt = result;
        }
    }

    /// <summary>
    /// Decimal counterpart of addiStack_m: a null list yields null and an empty list yields 0.0.
    /// </summary>
    class adddStack_m : ExprCommand
    {
        public adddStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<decimal> decimalValues = p.PopDecimals();
            if (decimalValues == null)
            {
                p.ResultDecimal = null;
                return;
            }

            // With all parts zero and scale 1, this constructor gives 0.0. Decimal addition keeps
            // the larger scale, so summing {2, 3} gives 5.0.
            decimal result = new decimal(0, 0, 0, false, 1);
            foreach (var v in decimalValues)
            {
                result += v;
            }
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// Adds a fixed number of int operands followed by a fixed number of decimal operands. The ints
    /// are widened, so the sum is decimal.
    /// </summary>
    class addidStack : ExprCommand
    {
        int m_IntValueCount;
        int m_DecimalValueCount;
        public addidStack(int intvalueCount, int decimalvaluecount)
        {
            m_IntValueCount = intvalueCount;
            m_DecimalValueCount = decimalvaluecount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            // The ints are popped first, so they must be the topmost m_IntValueCount entries, with
            // the decimals beneath them.
            for (int i = 0; i < m_IntValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                // The first popped value seeds the accumulator. With both counts zero, nothing is
                // popped and the result stays null.
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? null : result + currentValue);
            }
            for (int j = 0; j < m_DecimalValueCount; j++)
            {
                decimal? currentValue = p.PopDecimal();
                result = (result == null) ? currentValue : (currentValue == null) ? null : result + currentValue;
            }
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// Adds m_ValueCount ints from the stack, accumulating in decimal? so intermediate sums are not
    /// limited to the int range.
    /// </summary>
    class addiStack : ExprCommand
    {
        int m_ValueCount;
        public addiStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? null : result + currentValue);
            }
            // The explicit decimal-to-int conversion throws OverflowException if the final sum is
            // outside the int range, e.g. int.MaxValue plus 1.
            p.ResultInt = result == null ? (int?)null : (int?)result;
        }
    }

    /// <summary>
    /// Multiplies an entire popped int list. An empty list returns 1 and a null list gives a null
    /// result.
    /// </summary>
    class multiplyiStack_m : ExprCommand
    {
        public multiplyiStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<int> intValues = p.PopInts();
            if (intValues == null)
            {
                p.ResultInt = null;
                return;
            }
            // The seed of 1 is the multiplicative identity, so {3, 4} gives 1 * 3 * 4 = 12.
            int result = 1;
            foreach (var v in intValues)
            {
                result *= v;
            }
            p.ResultInt = result;
        }
    }

    /// <summary>
    /// Decimal counterpart of multiplyiStack_m: a null list yields null and an empty list yields
    /// 1.0.
    /// </summary>
    class multiplydStack_m : ExprCommand
    {
        public multiplydStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<decimal> decimalValues = p.PopDecimals();
            if (decimalValues == null)
            {
                p.ResultDecimal = null;
                return;
            }

            // This constructor gives 10 scaled by one decimal place, i.e. 1.0. Decimal
            // multiplication adds scales, so {2.5, 2} gives 1.0 * 2.5 * 2 = 5.00.
            decimal result = new decimal(10, 0, 0, false, 1);
            foreach (var v in decimalValues)
            {
                result *= v;
            }
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// Multiplies m_IntValueCount ints and then m_DecimalValueCount decimals, in that pop order,
    /// producing a decimal product.
    /// </summary>
    class multiplyidStack : ExprCommand
    {
        int m_IntValueCount;
        int m_DecimalValueCount;
        public multiplyidStack(int intvalueCount, int decimalvaluecount)
        {
            m_IntValueCount = intvalueCount;
            m_DecimalValueCount = decimalvaluecount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_IntValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                // The first popped value seeds the product instead of a 1, so with both counts
                // zero the result is null.
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? null : result * currentValue);
            }
            for (int j = 0; j < m_DecimalValueCount; j++)
            {
                decimal? currentValue = p.PopDecimal();
                result = (result == null) ? currentValue : (currentValue == null) ? null : result * currentValue;
            }
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// Multiplies m_ValueCount ints, accumulating in decimal and converting back to int at the end.
    /// </summary>
    class multiplyiStack : ExprCommand
    {
        int m_ValueCount;
        public multiplyiStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? null : result * currentValue);
            }
            // The conversion throws OverflowException when the product leaves the int range, for
            // instance 100000 * 100000.
            p.ResultInt = result == null ? (int?)null : (int?)result;
        }
    }

    /// <summary>
    /// Returns the smallest string of a popped list using LINQ Min with the default string
    /// comparer; an empty list yields null.
    /// </summary>
    class minsStack_m : ExprCommand
    {
        public minsStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<string> strValues = p.PopStrings();
            string result = strValues.Any() ? strValues.Min() : null;
            p.ResultString = result;
        }
    }
    /// <summary>
    /// Returns the smallest int of a popped list, or null for an empty list. The Any check avoids
    /// Min throwing InvalidOperationException on an empty sequence of a non-nullable type.
    /// </summary>
    class miniStack_m : ExprCommand
    {
        public miniStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<int> intValues = p.PopInts();
            int? result = !intValues.Any() ? null : (int?)intValues.Min();
            p.ResultInt = result;
        }
    }
    /// <summary>
    /// Decimal version of miniStack_m, with the same empty-list guard.
    /// </summary>
    class mindStack_m : ExprCommand
    {
        public mindStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<decimal> decimalValues = p.PopDecimals();
            decimal? result = !decimalValues.Any() ? null : (decimal?)decimalValues.Min();
            p.ResultDecimal = result;
        }
    }
    /// <summary>
    /// For bools, false orders before true, so the minimum is false whenever any element is false,
    /// like a logical AND; an empty list gives null.
    /// </summary>
    class minbStack_m : ExprCommand
    {
        public minbStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<bool> boolValues = p.PopBools();
            bool? result = !boolValues.Any() ? null : (bool?)boolValues.Min();
            p.ResultBool = result;
        }
    }

    /// <summary>
    /// Takes the minimum over int operands and then decimal operands, returned as decimal. Null
    /// operands are skipped, so with counts 2 and 1, popping 4, null, 2.5 gives 2.5; only all-null
    /// or zero-count input gives null.
    /// </summary>
    class minidStack : ExprCommand
    {
        int m_IntValueCount;
        int m_DecimalValueCount;
        public minidStack(int intvalueCount, int decimalvaluecount)
        {
            m_IntValueCount = intvalueCount;
            m_DecimalValueCount = decimalvaluecount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_IntValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? result : Math.Min((decimal)result, (decimal)currentValue));
            }
            for (int j = 0; j < m_DecimalValueCount; j++)
            {
                decimal? currentValue = p.PopDecimal();
                result = (result == null) ? currentValue :
                   (currentValue == null) ? result : Math.Min((decimal)result, (decimal)currentValue);
            }
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// Takes the minimum of m_ValueCount ints, skipping nulls. The minimum is one of the popped
    /// ints, so the final conversion back to int stays in range.
    /// </summary>
    class miniStack : ExprCommand
    {
        int m_ValueCount;
        public miniStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? result : Math.Min((decimal)result, (decimal)currentValue));
            }
            p.ResultInt = result == null ? (int?)null : (int?)result;
        }
    }

    /// <summary>
    /// Takes a bool minimum over counted operands. Any false drives the result to false and nulls
    /// are skipped; the result is null only if every operand is null or the count is zero.
    /// </summary>
    class minbStack : ExprCommand
    {
        int m_ValueCount;
        public minbStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            bool? result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                bool? currentValue = p.PopBool();
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? result : (((bool)currentValue == false) ? false : (bool)result));
                
            }
            p.ResultBool = result;
        }
    }

    /// <summary>
    /// Takes a counted string minimum using String.CompareTo, skipping nulls. Popping "b", null,
    /// "a" yields "a".
    /// </summary>
    class minsStack : ExprCommand
    {
        int m_ValueCount;
        public minsStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            string result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                string currentValue = p.PopString();
                if (result == null)
                    result = currentValue;
                else if (currentValue != null)
                    result = (result.CompareTo(currentValue) < 0) ? result : currentValue;
            }
            p.ResultString = result;
        }
    }

    /// <summary>
    /// Returns the largest string of a popped list, or null for an empty list.
    /// </summary>
    class maxsStack_m : ExprCommand
    {
        public maxsStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<string> strValues = p.PopStrings();
            string result = strValues.Any() ? strValues.Max() : null;
            p.ResultString = result;
        }
    }

    /// <summary>
    /// Returns the largest int of a popped list, guarded against Max throwing on an empty list.
    /// </summary>
    class maxiStack_m : ExprCommand
    {
        public maxiStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<int> intValues = p.PopInts();
            int? result = !intValues.Any() ? null : (int?)intValues.Max();
            p.ResultInt = result;
        }
    }

    /// <summary>
    /// Decimal version of maxiStack_m, with the same empty-list guard.
    /// </summary>
    class maxdStack_m : ExprCommand
    {
        public maxdStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<decimal> decimalValues = p.PopDecimals();
            decimal? result = !decimalValues.Any() ? null : (decimal?)decimalValues.Max();
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// true orders after false, so the maximum is true if any element is true, like an OR over the
    /// list; an empty list gives null.
    /// </summary>
    class maxbStack_m : ExprCommand
    {
        public maxbStack_m()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<bool> boolValues = p.PopBools();
            bool? result = !boolValues.Any() ? null : (bool?)boolValues.Max();
            p.ResultBool = result;
        }
    }

    /// <summary>
    /// Takes the maximum over int operands and then decimal operands as a decimal, skipping nulls
    /// the same way minidStack does.
    /// </summary>
    class maxidStack : ExprCommand
    {
        int m_IntValueCount;
        int m_DecimalValueCount;
        public maxidStack(int intvalueCount, int decimalvaluecount)
        {
            m_IntValueCount = intvalueCount;
            m_DecimalValueCount = decimalvaluecount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_IntValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? result : Math.Max((decimal)result, (decimal)currentValue));
            }
            for (int j = 0; j < m_DecimalValueCount; j++)
            {
                decimal? currentValue = p.PopDecimal();
                result = (result == null) ? currentValue :
                   (currentValue == null) ? result : Math.Max((decimal)result, (decimal)currentValue);
            }
            p.ResultDecimal = result;
        }
    }

    /// <summary>
    /// Takes the maximum of m_ValueCount ints, skipping nulls. The result is one of the popped
    /// ints, so converting back cannot overflow.
    /// </summary>
    class maxiStack : ExprCommand
    {
        int m_ValueCount;
        public maxiStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                int? intValue = p.PopInt();
                decimal? currentValue = intValue == null ? null : (decimal?)intValue;
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? result : Math.Max((decimal)result, (decimal)currentValue));
            }
            p.ResultInt = result == null ? (int?)null : (int?)result;
        }
    }

    /// <summary>
    /// Takes a bool maximum over counted operands. Any true makes the result true, nulls are
    /// skipped, and all-null input gives null.
    /// </summary>
    class maxbStack : ExprCommand
    {
        int m_ValueCount;
        public maxbStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            bool? result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                bool? currentValue = p.PopBool();
                result = (result == null) ? currentValue :
                    ((currentValue == null) ? result : ( ((bool)currentValue == true) ? true : (bool)result));
            }
            p.ResultBool = result;
        }
    }

    /// <summary>
    /// Takes a counted string maximum. String.CompareTo ranks any string above null, so a popped
    /// null leaves the result unchanged; on a tie the newer string is kept.
    /// </summary>
    class maxsStack : ExprCommand
    {
        int m_ValueCount;
        public maxsStack(int valueCount)
        {
            m_ValueCount = valueCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
            string result = null;
            for (int i = 0; i < m_ValueCount; i++)
            {
                string currentValue = p.PopString();
                if (result == null)
                    result = currentValue;
                else
                    result = (result.CompareTo(currentValue) > 0) ? result : currentValue;
            }
            p.ResultString = result;
        }
    }

    /// <summary>
    /// Common base type of the conditional commands below. Each subclass pops the else-value, then
    /// the then-value, and finally the condition.
    /// </summary>
    class if_baseStack : ExprCommand
    {
        public if_baseStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            // this is a place holder class that doesn't get executed.
        }
    }

    /// <summary>
    /// Chooses between two strings by a bool condition. The expected stack holds condition,
    /// then-value and else-value, with the else-value on top, so pushing true, "a", "b" gives "a".
    /// </summary>
    class ifsStack : if_baseStack
    {
        public ifsStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            string v0 = p.PopString();
            string v1 = p.PopString();
            bool? b = p.PopBool();
            // A null condition makes b.Value throw InvalidOperationException, so the condition
            // must be non-null.
            p.ResultString = b.Value ? v1 : v0;
        }
    }
    /// <summary>
    /// Same stack layout as ifsStack, but each branch is a whole string list popped in one call;
    /// the chosen list goes to ResultStrings.
    /// </summary>
    class ifs_mStack : if_baseStack
    {
        public ifs_mStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<string> v0 = p.PopStrings();
            List<string> v1 = p.PopStrings();
            bool? b = p.PopBool();
            p.ResultStrings = b.Value ? v1 : v0;
        }
    }
    /// <summary>
    /// Int version of ifsStack, with the then-value below the else-value and the condition deepest.
    /// </summary>
    class ifiStack : if_baseStack
    {
        public ifiStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            int? v0 = p.PopInt();
            int? v1 = p.PopInt();
            bool? b = p.PopBool();
            p.ResultInt = b.Value ? v1 : v0;
        }
    }
    /// <summary>
    /// Int-list version: two whole lists are popped and one is stored in ResultInts.
    /// </summary>
    class ifi_mStack : if_baseStack
    {
        public ifi_mStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<int> v0 = p.PopInts();
            List<int> v1 = p.PopInts();
            bool? b = p.PopBool();
            p.ResultInts = b.Value ? v1 : v0;
        }
    }

    /// <summary>
    /// Decimal version, storing the chosen decimal? in ResultDecimal.
    /// </summary>
    class ifdStack : if_baseStack
    {
        public ifdStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? v0 = p.PopDecimal();
            decimal? v1 = p.PopDecimal();
            bool? b = p.PopBool();
            p.ResultDecimal = b.Value ? v1 : v0;
        }
    }
    /// <summary>
    /// Decimal-list version, storing the chosen list in ResultDecimals.
    /// </summary>
    class ifd_mStack : if_baseStack
    {
        public ifd_mStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<decimal> v0 = p.PopDecimals();
            List<decimal> v1 = p.PopDecimals();
            bool? b = p.PopBool();
            p.ResultDecimals = b.Value ? v1 : v0;
        }
    }

    /// <summary>
    /// Bool version: three bools are popped, and the deepest one is the condition.
    /// </summary>
    class ifbStack : if_baseStack
    {
        public ifbStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            bool? v0 = p.PopBool();
            bool? v1 = p.PopBool();
            // c is the condition, and it must be non-null for c.Value to succeed.
            bool? c = p.PopBool();
            p.ResultBool = c.Value ? v1 : v0;
        }
    }
    /// <summary>
    /// Bool-list version: both branches are lists, and only the condition is a single bool.
    /// </summary>
    class ifb_mStack : if_baseStack
    {
        public ifb_mStack()
        { }

        public override void Execute(ExpressionProcessor p)
        {
            List<bool> v0 = p.PopBools();
            List<bool> v1 = p.PopBools();
            bool? b = p.PopBool();
            p.ResultBools = b.Value ? v1 : v0;
        }
    }

    /// <summary>
    /// Base for commands configured with two counts, m_ItemCount and m_MultiItemCount, kept as
    /// protected fields for subclasses. Its own Execute pops nothing and sets no result.
    /// </summary>
    class one_of_baseStack : ExprCommand
    {
        protected int m_ItemCount;
        protected int m_MultiItemCount;
        public one_of_baseStack(int itemCount, int multiItemCount)
        {
            m_ItemCount = itemCount;
            m_MultiItemCount = multiItemCount;
        }

        public override void Execute(ExpressionProcessor p)
        {
        }
    }
}

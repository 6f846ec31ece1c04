/*
 * Runs a list of ExprCommand objects against one shared evaluator state and publishes the outcome.
 * The class holds eight typed stacks, eight 32-slot register arrays and eight result slots, and
 * each command's Execute receives this instance and works through the Push/Pop methods, registers
 * and Result properties. Run stores the policy context first, executes the commands in list order,
 * then reads the result slot chosen by data type and occurrence. It adds that result to the
 * derived context and copies its string form into the policy context. Stacks, registers and
 * results stay on the instance between Run calls.
 */
using System.Collections.Generic;
using PolicyUtilityLib;

namespace ExprVM
{
    public class ExpressionProcessor
    {
        /// <summary>
        /// Each Push/Pop pair wraps one Stack&lt;T&gt;, and Pop on an empty stack throws
        /// InvalidOperationException, so a command must not pop a type that no earlier command
        /// pushed. The scalar stacks hold nullable values, so commands can pass a null to each
        /// other.
        /// </summary>
        public void PushString(string s) { m_StringStack.Push(s); }
        public string PopString() { return m_StringStack.Pop(); }
        public void PushInt(int? i) { m_IntStack.Push(i); }
        public int? PopInt() { return m_IntStack.Pop(); }
        public void PushDecimal(decimal? d) { m_DecimalStack.Push(d); }
        public decimal? PopDecimal() { return m_DecimalStack.Pop(); }
        public void PushBool(bool? b) { m_BoolStack.Push(b); }
        public bool? PopBool() { return m_BoolStack.Pop(); }
        public void PushStrings(List<string> s) { m_StringListStack.Push(s); }
        public List<string> PopStrings() { return m_StringListStack.Pop(); }
        public void PushInts(List<int> i) { m_IntListStack.Push(i); }
        public List<int> PopInts() { return m_IntListStack.Pop(); }
        public void PushDecimals(List<decimal> d) { m_DecimalListStack.Push(d); }
        public List<decimal> PopDecimals() { return m_DecimalListStack.Pop(); }
        public void PushBools(List<bool> b) { m_BoolListStack.Push(b); }
        public List<bool> PopBools() { return m_BoolListStack.Pop(); }

        /// <summary>
        /// The register arrays are handed out directly, so commands index into them in place; the
        /// setter replaces the whole array.
        /// </summary>
        public List<int>[] MultiIntRegister
        {
            get { return m_MultiIntRegister; }
            set { m_MultiIntRegister = value; }
        }

        public List<decimal>[] MultiDecimalRegister
        {
            get { return m_MultiDecimalRegister; }
            set { m_MultiDecimalRegister = value; }
        }

        public List<bool>[] MultiBoolRegister
        {
            get { return m_MultiBoolRegister; }
            set { m_MultiBoolRegister = value; }
        }

        public List<string>[] MultiStringRegister
        {
            get { return m_MultiStringRegister; }
            set { m_MultiStringRegister = value; }
        }

        public bool[] BoolRegister
        {
            get { return m_BoolRegister; }
            set { m_BoolRegister = value; }
        }

        public decimal[] DecimalRegister
        {
            get { return m_DecimalRegister; }
            set { m_DecimalRegister = value; }
        }

        public string[] StringRegister
        {
            get { return m_StringRegister; }
            set { m_StringRegister = value; }
        }

        public int[] IntRegister
        {
            get { return m_IntRegister; }
            set { m_IntRegister = value; }
        }
        /// <summary>
        /// Registers have a fixed 32 slots, so an index outside 0..31 throws
        /// IndexOutOfRangeException. Scalar slots start at their defaults (0, false, null), and
        /// each list slot is null until a command stores a list in it.
        /// </summary>
        private string[] m_StringRegister = new string[32];
        private int[] m_IntRegister = new int[32];
        private decimal[] m_DecimalRegister = new decimal[32];
        private bool[] m_BoolRegister = new bool[32];
        private List<string>[] m_MultiStringRegister = new List<string>[32];
        private List<int>[] m_MultiIntRegister = new List<int>[32];
        private List<decimal>[] m_MultiDecimalRegister = new List<decimal>[32];
        private List<bool>[] m_MultiBoolRegister = new List<bool>[32];

        /// <summary>
        /// The 32 given here is only the initial capacity; these stacks grow past it.
        /// </summary>
        private Stack<string> m_StringStack = new Stack<string>(32);
        private Stack<int?> m_IntStack = new Stack<int?>(32);
        private Stack<decimal?> m_DecimalStack = new Stack<decimal?>(32);
        private Stack<bool?> m_BoolStack = new Stack<bool?>(32);
        private Stack<List<string>> m_StringListStack = new Stack<List<string>>(32);
        private Stack<List<int>> m_IntListStack = new Stack<List<int>>(32);
        private Stack<List<decimal>> m_DecimalListStack = new Stack<List<decimal>>(32);
        private Stack<List<bool>> m_BoolListStack = new Stack<List<bool>>(32);

        /// <summary>
        /// These are the values Run publishes when no command sets a result: 0 for int and decimal,
        /// false for bool, and null for the string and every list. Run does not reset them, so a
        /// value left from an earlier Run is published if this run's commands leave it unset.
        /// </summary>
        private int? resultInt = 0;
        private decimal? resultDecimal = 0;
        private bool? resultBool = false;
        private string resultString;
        private List<string> resultStrings;

        private List<int> resultInts;
        private List<decimal> resultDecimals;
        private List<bool> resultBools;
        
        public List<int> ResultInts
        {
            get { return resultInts; }
            set { resultInts = value; }
        }

        public List<decimal> ResultDecimals
        {
            get { return resultDecimals; }
            set { resultDecimals = value; }
        }

        public List<bool> ResultBools
        {
            get { return resultBools; }
            set { resultBools = value; }
        }

        public List<string> ResultStrings
        {
            get { return resultStrings; }
            set { resultStrings = value; }
        }

        public bool? ResultBool
        {
            get { return resultBool; }
            set { resultBool = value; }
        }

        public string ResultString
        {
            get { return resultString; }
            set { resultString = value; }
        }

        public int? ResultInt
        {
            get { return resultInt; }
            set { resultInt = value; }
        }

        public decimal? ResultDecimal
        {
            get { return resultDecimal; }
            set { resultDecimal = value; }
        }
        PolicyUtilityLib.PolicyContext m_context;
        public PolicyUtilityLib.PolicyContext Context
        {
            get { return m_context; }
            set { m_context = value; }
        }

        public void Run(PolicyUtilityLib.PolicyContext theContext,
                            PolicyUtilityLib.DerivedContext derivedContext,
                            string ResultContextName,
                            List<ExprCommand> commands,
                            PolicyUtilityLib.GridColumnDataType dt,
                            PolicyUtilityLib.OccurenceType ot)
        {
            // The context is assigned before the loop so that the commands executed below see this
            // run's context through Context.
            m_context = theContext;
            // Commands run strictly in list order and share this instance's stacks and registers.
            // An exception from any Execute leaves Run before anything is added to either context.
            foreach (ExprCommand ec in commands)
            {
                ec.Execute(this);
            }

            PolicyUtilityLib.DerivedContextEntry result;

            // The case decides which Result property is published: the list property with
            // OccurenceType.MULTIPLE, otherwise the scalar one. The (object) cast gives the
            // conditional operator a common type for the list and the scalar. Any type outside the
            // four listed falls back to the string results.
            switch ((PolicyUtilityLib.GridColumnDataTypeEnum)dt)
            {
                case PolicyUtilityLib.GridColumnDataTypeEnum.STRING:
                    result = derivedContext.Add(ResultContextName, ot == PolicyUtilityLib.OccurenceType.MULTIPLE ? this.ResultStrings : (object)this.ResultString, dt, ot);
                    break;
                case PolicyUtilityLib.GridColumnDataTypeEnum.INT:
                    result = derivedContext.Add(ResultContextName, ot == PolicyUtilityLib.OccurenceType.MULTIPLE ? this.ResultInts : (object)this.ResultInt, dt, PolicyUtilityLib.OccurenceType.SINGLE);
                    break;
                case PolicyUtilityLib.GridColumnDataTypeEnum.DECIMAL:
                    result = derivedContext.Add(ResultContextName, ot == PolicyUtilityLib.OccurenceType.MULTIPLE ? this.ResultDecimals : (object)this.ResultDecimal, dt, PolicyUtilityLib.OccurenceType.SINGLE);
                    break;
                case PolicyUtilityLib.GridColumnDataTypeEnum.BOOLEAN:
                    result = derivedContext.Add(ResultContextName, ot == PolicyUtilityLib.OccurenceType.MULTIPLE ? this.ResultBools : (object)this.ResultBool, dt, PolicyUtilityLib.OccurenceType.SINGLE);
                    break;
                default:
                    result = derivedContext.Add(ResultContextName, ot == PolicyUtilityLib.OccurenceType.MULTIPLE ? this.ResultStrings : (object)this.ResultString, dt, ot);
                    break;

            }
            // The name is looked up as a known context code, and an UNKNOWN code routes the value
            // to the name-keyed AddUnknown methods instead. Either way the policy context receives
            // the derived entry's string form: a list of strings for MULTIPLE, a single string
            // otherwise.
            PolicyUtilityLib.ContextDataCode code = PolicyUtilityLib.PolicyContext.LookupCode(ResultContextName);
            if (ot == PolicyUtilityLib.OccurenceType.MULTIPLE)
            {
                if (code == PolicyUtilityLib.ContextDataCode.UNKNOWN)
                    theContext.AddUnknownElements(ResultContextName, result.GetEntryAsListOfStrings());
                else
                    theContext.AddElements(code, result.GetEntryAsListOfStrings());
            }
            else
            {
                if (code == PolicyUtilityLib.ContextDataCode.UNKNOWN)
                    theContext.AddUnknownElement(ResultContextName, result.GetEntryAsString());
                else
                    theContext.AddElement(code, result.GetEntryAsString());
            }

        }
    }
}

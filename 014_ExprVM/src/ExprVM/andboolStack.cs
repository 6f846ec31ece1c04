/*
 * Pops a fixed number of single booleans and boolean lists and ANDs them all into ResultBool,
 * which starts true, so zero operands give true.
 */
namespace ExprVM
{
    class andboolStack : ExprCommand
    {
        private int m_ValueCount;
        private int m_ValuesCount;
        public andboolStack(int valueCount, int valuesCount)
        {
            m_ValueCount = valueCount;
            m_ValuesCount = valuesCount;
        }
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = true;
            for (int i = 0; i < m_ValueCount; i++)
            {
                p.ResultBool = p.ResultBool & p.PopBool();
            }
            for (int i = 0; i < m_ValuesCount; i++)
            {
                foreach (bool b in p.PopBools())
                {
                    // Break leaves only this list; the outer loop still pops each remaining list,
                    // so exactly m_ValuesCount lists are always removed.
                    if (p.ResultBool == false)
                    {
                        break;
                    }
                    p.ResultBool = (b == true) ? p.ResultBool : false;
                }
            }
        }
    }
}

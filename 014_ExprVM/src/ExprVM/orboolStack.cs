/*
 * Pops a fixed number of single booleans and boolean lists and ORs them all into ResultBool, which
 * starts false, so zero operands give false.
 */
namespace ExprVM
{
    class orboolStack : ExprCommand
    {
        private int m_ValueCount;
        private int m_ValuesCount;
        public orboolStack(int valueCount, int valuesCount)
        {
            m_ValueCount = valueCount;
            m_ValuesCount = valuesCount;
        }
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;
            for (int i = 0; i < m_ValueCount; i++)
            {
                p.ResultBool = p.ResultBool | p.PopBool();
            }
            for (int i = 0; i < m_ValuesCount; i++)
            {
                foreach (bool b in p.PopBools())
                {
                    // Break leaves only this list once a true is found; the outer loop still pops
                    // each remaining list.
                    if (p.ResultBool == true)
                    {
                        break;
                    }
                    p.ResultBool = (b == true) ? true : p.ResultBool;
                }
            }
        }
    }
}

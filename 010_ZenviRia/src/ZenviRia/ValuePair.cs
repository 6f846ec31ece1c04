/*
 * Pairs an integer Key with a string Text. Both are set only by the constructor and exposed
 * read-only.
 */
namespace ZenviRia
{
    public class ValuePair
    {
        private string m_Str;
        private int m_Int;

        public int Key
        {
            get { return m_Int; }
        }

        public string Text
        {
            get { return m_Str; }
        }

        public ValuePair(int i, string str)
        {
            m_Int = i;
            m_Str = str;
        }
    }
}

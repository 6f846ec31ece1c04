/*
 * Clamped substring shared by the substr commands. Null or empty input is returned unchanged. A
 * start outside the string or a negative length gives empty.
 */
namespace ExprVM
{
    class substr_helper
    {
        public static string GetSubStrResult(string s, int _start, int _length)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            string sRet;
            if ((s.Length <= _start) || _start < 0 || _length < 0)
            {
                sRet = string.Empty;
            }
            else if (_start + _length > s.Length)
            {
                sRet = s.Substring(_start);
            }
            else
            {
                sRet = s.Substring(_start, _length);
            }

            return sRet;
        }
    }
}

/*
 * Wraps one derived value with its grid data type and occurrence type, and renders it as text.
 * GetEntryAsString expects a single value and GetEntryAsListOfStrings expects a list. Both choose
 * their cast from the data type, so the stored object must match that type.
 */
using System.Collections.Generic;

namespace PolicyUtilityLib
{
    public class DerivedContextEntry
    {
        /// <summary>
        /// Holds either a single value or a List&lt;T&gt; of the kind m_dt names; a mismatch makes
        /// the casts below throw InvalidCastException.
        /// </summary>
        private object m_value;
        private GridColumnDataType m_dt;
        private OccurenceType m_ot;
        public OccurenceType Ot
        {
            get
            {
                return m_ot;
            }
            set
            {
                m_ot = value;
            }
        }
        public DerivedContextEntry(object o, GridColumnDataType d, OccurenceType ot)
        {
            m_value = o;
            m_dt = d;
            m_ot = ot;
        }
        public List<string> GetEntryAsListOfStrings()
        {
            List<string> lstRet = new List<string>();
            switch ((GridColumnDataTypeEnum)m_dt)
            {
                case GridColumnDataTypeEnum.STRING:
                case GridColumnDataTypeEnum.DATE:
                case GridColumnDataTypeEnum.DATE_TIME:
                    // For text-like types the stored list itself is returned, not a copy, so
                    // changing the result changes this entry.
                    lstRet = (List<string>)m_value;
                    break;
                case GridColumnDataTypeEnum.INT:
                    foreach (int i in (List<int>)m_value)
                    {
                        lstRet.Add(i.ToString());
                    }
                    break;
                case GridColumnDataTypeEnum.DECIMAL:
                    foreach (decimal d in (List<decimal>)m_value)
                    {
                        // Decimals are formatted with the grid culture, so 1.5 renders as "1,5" in
                        // a culture whose decimal separator is a comma.
                        lstRet.Add(d.ToString(PolicyGrid.GetCultureInfo()));
                    }
                    break;
                case GridColumnDataTypeEnum.BOOLEAN:
                    foreach (bool b in (List<bool>)m_value)
                    {
                        lstRet.Add(b.ToString());
                    }
                    break;
                // Any unlisted data type gives an empty list.
                default:
                    break;
            }
            return lstRet;
        }
        public string GetEntryAsString()
        {
            string strRet = string.Empty;
            switch ((GridColumnDataTypeEnum)m_dt)
            {
                case GridColumnDataTypeEnum.STRING:
                case GridColumnDataTypeEnum.DATE:
                case GridColumnDataTypeEnum.DATE_TIME:
                    strRet = (string)m_value;
                    break;
                case GridColumnDataTypeEnum.INT:
                    // A null int gives an empty string, because Nullable<T>.ToString returns empty
                    // when there is no value.
                    strRet = ((int?)m_value).ToString();
                    break;
                case GridColumnDataTypeEnum.DECIMAL:
                    // A null decimal makes .Value throw InvalidOperationException.
                    strRet = ((decimal?)m_value).Value.ToString(PolicyGrid.GetCultureInfo());
                    break;
                case GridColumnDataTypeEnum.BOOLEAN:
                    strRet = ((bool)m_value).ToString();
                    break;
                // Any unlisted data type gives string.Empty.
                default:
                    break;
            }
            return strRet;
        }
    }
}

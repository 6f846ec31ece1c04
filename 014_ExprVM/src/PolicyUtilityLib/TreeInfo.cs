/*
 * Holds descriptive data for expressions. ExprArgument pairs an argument's text with its ArgType.
 * ExpressionMetaItem is a record of name, occurrence type, tier and data type with an attached
 * command list. AllTypeRegisterIndexs is a small value type whose four indexes are set together.
 */
using System;
using System.Collections.Generic;
using ExprVM;

namespace PolicyUtilityLib
{
    internal class ExprArgument
    {
        private string m_text;
        private ArgType m_type;

        public string Text { get { return m_text; } }
        public ArgType Type { get { return m_type; } }
        public ExprArgument(string s, ArgType type)
        {
            m_text = s;
            m_type = type;
        } 
    }

    public class ContextBase
    {
        public string m_name;
        public OccurenceType m_ot;
        public int m_tier;
        /// <summary>
        /// A new record defaults to STRING until a data type is assigned.
        /// </summary>
        public GridColumnDataType m_dt = GridColumnDataType.STRING;

        public ContextBase()
        {
        }
    }

    public class ExpressionMetaItem : ContextBase
    {
        /// <summary>
        /// The field is null until Commands is assigned, because no list is created here.
        /// </summary>
        List<ExprCommand> commands;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public GridColumnDataType Dt
        {
            get { return m_dt; }
            set { m_dt = value; }
        }

        public OccurenceType Ot
        {
            get { return m_ot; }
            set { m_ot = value; }
        }

        public int PriorityTier
        {
            get { return m_tier; }
            set { m_tier = value; }
        }

        public List<ExprCommand> Commands
        {
            get { return commands; }
            set { commands = value; }
        }
    }

    /// <summary>
    /// Because this is a struct, it is copied on assignment and when passed by value, so changing
    /// the indexes on a copy leaves the original unchanged.
    /// </summary>
    internal struct AllTypeRegisterIndexs
    {
        private int m_bNdx;
        private int m_sNdx;
        private int m_dNdx;
        private int m_iNdx;

        public int BNdx { get { return m_bNdx; } set { m_bNdx = value; } }
        public int SNdx { get { return m_sNdx; } set { m_sNdx = value; } }
        public int DNdx { get { return m_dNdx; } set { m_dNdx = value; } }
        public int INdx { get { return m_iNdx; } set { m_iNdx = value; } }
        public AllTypeRegisterIndexs(int i)
        {
            m_bNdx = i;
            m_sNdx = i;
            m_dNdx = i;
            m_iNdx = i;
        }
        /// <summary>
        /// Sets all four indexes to one value, as the constructor does, so an existing value can be
        /// reused.
        /// </summary>
        public void SetAll(int i)
        {
            m_bNdx = i;
            m_sNdx = i;
            m_dNdx = i;
            m_iNdx = i;
        }

    }
}

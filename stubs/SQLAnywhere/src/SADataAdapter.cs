// Stand-in for the SQL Anywhere provider's SADataAdapter and SACommandBuilder. The builder derives
// INSERT, UPDATE and DELETE from the base table and key that the select's result reports.
using System;
using System.Data;
using System.Data.Common;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SADataAdapter : DbDataAdapter
    {
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        public SADataAdapter() { }

        public SADataAdapter(SACommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public new SACommand SelectCommand
        {
            get { return (SACommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(this, value);
        }
    }

    public sealed class SACommandBuilder : DbCommandBuilder
    {
        public SACommandBuilder()
        {
            QuotePrefix = "\"";
            QuoteSuffix = "\"";
        }

        public SACommandBuilder(SADataAdapter adapter) : this()
        {
            DataAdapter = adapter;
        }

        /// <summary>
        /// The empty body leaves each generated parameter's SADbType as it was, while the
        /// provider's builder sets the parameter's provider type from the column's schema row.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@p" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            SADataAdapter sa = (SADataAdapter)adapter;
            if (adapter == DataAdapter)
                sa.RowUpdating -= Handler;
            else
                sa.RowUpdating += Handler;
        }

        private void Handler(object sender, RowUpdatingEventArgs e)
        {
            RowUpdatingHandler(e);
        }
    }
}

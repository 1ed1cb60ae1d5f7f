// Stand-in for System.Data.OleDb (Jet provider) over SQLite: OleDbDataAdapter (Fill and Update through
// the DbDataAdapter machinery) and OleDbCommandBuilder, which makes the INSERT for each added row from
// the select's table and the DataTable's columns (the program only adds rows through it).
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        internal OleDbCommandBuilder Builder;

        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (Builder != null && value.Command == null && value.StatementType == StatementType.Insert)
                value.Command = Builder.GetInsertCommand(value.Row);
            base.OnRowUpdating(value);
        }
    }

    public sealed class OleDbCommandBuilder
    {
        readonly OleDbDataAdapter adapter;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            this.adapter = adapter;
            adapter.Builder = this;
        }

        public string QuotePrefix { get; set; } = "[";
        public string QuoteSuffix { get; set; } = "]";

        /// <summary>INSERT INTO [table] ([col], ...) VALUES (?, ...) with the row's values.</summary>
        internal OleDbCommand GetInsertCommand(DataRow row)
        {
            OleDbCommand select = adapter.SelectCommand;
            List<string> cols = new List<string>(), marks = new List<string>();
            OleDbCommand insert = new OleDbCommand("", select.Connection, select.Transaction) { UpdatedRowSource = UpdateRowSource.None };
            foreach (DataColumn c in row.Table.Columns)
            {
                cols.Add(QuotePrefix + c.ColumnName + QuoteSuffix);
                marks.Add("?");
                insert.Parameters.Add(new OleDbParameter("p" + c.Ordinal, row[c]));
            }
            insert.CommandText = "INSERT INTO " + QuotePrefix + JetSql.TableOf(select.CommandText) + QuoteSuffix
                + " (" + string.Join(",", cols) + ") VALUES (" + string.Join(",", marks) + ")";
            return insert;
        }
    }
}

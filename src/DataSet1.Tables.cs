/*
 * Typed DataTable classes for DataSet1, one per database table. Each constructor creates its
 * columns by name and type. GetRowType and NewRowFromBuilder together make every row a table
 * creates an instance of the matching typed row class, so rows of these tables can be cast to
 * those classes.
 */
using System;
using System.Data;

namespace SOLROTIA
{
    public partial class DataSet1
    {
        public partial class SOLROTIAAccountRow
        {
            /// <summary>
            /// The row's table in its typed form, cast once when the row is built.
            /// </summary>
            private DataSet1.SOLROTIAAccountDataTable tableSOLROTIAAccount;

            /// <summary>
            /// The cast throws unless the row belongs to a SOLROTIAAccountDataTable, so these rows
            /// are made only through that table's NewRowFromBuilder.
            /// </summary>
            internal SOLROTIAAccountRow(DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIAAccount = (DataSet1.SOLROTIAAccountDataTable)this.Table;
            }
        }

        /// <summary>
        /// The name passed to the base constructor is the key under which a DataSet's Tables
        /// collection finds this table.
        /// </summary>
        public class SOLROTIAAccountDataTable : DataTable
        {
            public SOLROTIAAccountDataTable() : base("SOLROTIAAccount")
            {
                // The order in which the columns are added is the order a grid bound to the table
                // shows them.
                Columns.Add("AccountCategory", typeof(string));
            }

            /// <summary>
            /// Every column property looks its column up by name on each call, so a property whose
            /// name no longer matches a column in the constructor returns null.
            /// </summary>
            public DataColumn AccountCategoryColumn { get { return Columns["AccountCategory"]; } }

            /// <summary>
            /// GetRowType and NewRowFromBuilder must name the same row class, because NewRow
            /// creates its rows through NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType() { return typeof(SOLROTIAAccountRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIAAccountRow(builder); }
        }

        /// <summary>
        /// The same single column as the account table, under its own table name.
        /// </summary>
        public class SOLROTIAAccountCategoryDataTable : DataTable
        {
            public SOLROTIAAccountCategoryDataTable() : base("SOLROTIAAccountCategory")
            {
                Columns.Add("AccountCategory", typeof(string));
            }

            public DataColumn AccountCategoryColumn { get { return Columns["AccountCategory"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIAAccountCategoryRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIAAccountCategoryRow(builder); }
        }

        /// <summary>
        /// The column names and their order match the fields that CurrencyAdd inserts and updates.
        /// </summary>
        public class SOLROTIACurrencyDataTable : DataTable
        {
            public SOLROTIACurrencyDataTable() : base("SOLROTIACurrency")
            {
                Columns.Add("CurrencyCode", typeof(string));
                Columns.Add("CurrencyName", typeof(string));
                Columns.Add("ExchangeRate", typeof(float));
                Columns.Add("LocalCurrency", typeof(string));
            }

            public DataColumn CurrencyCodeColumn { get { return Columns["CurrencyCode"]; } }

            public DataColumn CurrencyNameColumn { get { return Columns["CurrencyName"]; } }

            public DataColumn ExchangeRateColumn { get { return Columns["ExchangeRate"]; } }

            public DataColumn LocalCurrencyColumn { get { return Columns["LocalCurrency"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIACurrencyRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIACurrencyRow(builder); }
        }

        /// <summary>
        /// The ID column is the key that FormPage reads from a grid's "ID" cell when it edits or
        /// deletes a row.
        /// </summary>
        public class SOLROTIAExpenseDataTable : DataTable
        {
            public SOLROTIAExpenseDataTable() : base("SOLROTIAExpense")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("Item", typeof(string));
                Columns.Add("Money", typeof(decimal));
                Columns.Add("Currency", typeof(string));
                Columns.Add("Account", typeof(string));
                Columns.Add("User", typeof(string));
                Columns.Add("Remark", typeof(string));
            }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn DateColumn { get { return Columns["Date"]; } }

            public DataColumn ItemColumn { get { return Columns["Item"]; } }

            public DataColumn MoneyColumn { get { return Columns["Money"]; } }

            public DataColumn CurrencyColumn { get { return Columns["Currency"]; } }

            public DataColumn AccountColumn { get { return Columns["Account"]; } }

            public DataColumn UserColumn { get { return Columns["User"]; } }

            public DataColumn RemarkColumn { get { return Columns["Remark"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIAExpenseRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIAExpenseRow(builder); }
        }

        /// <summary>
        /// The same eight columns as the expense table, with Money typed as float here.
        /// </summary>
        public class SOLROTIAIncomeDataTable : DataTable
        {
            public SOLROTIAIncomeDataTable() : base("SOLROTIAIncome")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("Item", typeof(string));
                Columns.Add("Money", typeof(float));
                Columns.Add("Currency", typeof(string));
                Columns.Add("Account", typeof(string));
                Columns.Add("User", typeof(string));
                Columns.Add("Remark", typeof(string));
            }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn DateColumn { get { return Columns["Date"]; } }

            public DataColumn ItemColumn { get { return Columns["Item"]; } }

            public DataColumn MoneyColumn { get { return Columns["Money"]; } }

            public DataColumn CurrencyColumn { get { return Columns["Currency"]; } }

            public DataColumn AccountColumn { get { return Columns["Account"]; } }

            public DataColumn UserColumn { get { return Columns["User"]; } }

            public DataColumn RemarkColumn { get { return Columns["Remark"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIAIncomeRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIAIncomeRow(builder); }
        }

        /// <summary>
        /// The item tree. ItemNo identifies an item and ParentNo holds its parent's ItemNo; the
        /// quarter report follows this link to nest its nodes. IncomeExpense is an int, while the
        /// flag columns are strings.
        /// </summary>
        public class SOLROTIAIncomeExpenseDataTable : DataTable
        {
            public SOLROTIAIncomeExpenseDataTable() : base("SOLROTIAIncomeExpense")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("ItemNo", typeof(string));
                Columns.Add("ItemName", typeof(string));
                Columns.Add("IncomeExpense", typeof(int));
                Columns.Add("IsDetail", typeof(string));
                Columns.Add("IsDisabled", typeof(string));
                // Top-level items carry ParentNo '0' or '-1', as the quarter report's root filter
                // shows.
                Columns.Add("ParentNo", typeof(string));
                Columns.Add("CreateTime", typeof(DateTime));
                Columns.Add("ReadOnly", typeof(string));
            }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn ItemNoColumn { get { return Columns["ItemNo"]; } }

            public DataColumn ItemNameColumn { get { return Columns["ItemName"]; } }

            public DataColumn IncomeExpenseColumn { get { return Columns["IncomeExpense"]; } }

            public DataColumn IsDetailColumn { get { return Columns["IsDetail"]; } }

            public DataColumn IsDisabledColumn { get { return Columns["IsDisabled"]; } }

            public DataColumn ParentNoColumn { get { return Columns["ParentNo"]; } }

            public DataColumn CreateTimeColumn { get { return Columns["CreateTime"]; } }

            public DataColumn ReadOnlyColumn { get { return Columns["ReadOnly"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIAIncomeExpenseRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIAIncomeExpenseRow(builder); }
        }

        /// <summary>
        /// Name and value pairs, both stored as strings.
        /// </summary>
        public class SOLROTIAOptionDataTable : DataTable
        {
            public SOLROTIAOptionDataTable() : base("SOLROTIAOption")
            {
                Columns.Add("OptionName", typeof(string));
                Columns.Add("OptionValue", typeof(string));
            }

            public DataColumn OptionNameColumn { get { return Columns["OptionName"]; } }

            public DataColumn OptionValueColumn { get { return Columns["OptionValue"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIAOptionRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIAOptionRow(builder); }
        }

        /// <summary>
        /// One row records both sides of a move between accounts, each with its own amount and
        /// currency, so the two amounts can differ when the currencies do. The quarter report
        /// converts each side with its own currency's rate.
        /// </summary>
        public class SOLROTIATransferDataTable : DataTable
        {
            public SOLROTIATransferDataTable() : base("SOLROTIATransfer")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("AccountOut", typeof(string));
                Columns.Add("MoneyOut", typeof(decimal));
                Columns.Add("CurrencyOut", typeof(string));
                Columns.Add("AccountIn", typeof(string));
                Columns.Add("MoneyIn", typeof(string));
                Columns.Add("CurrencyIn", typeof(string));
                Columns.Add("User", typeof(string));
                Columns.Add("Remark", typeof(string));
            }

            public DataColumn IDColumn { get { return Columns["ID"]; } }

            public DataColumn DateColumn { get { return Columns["Date"]; } }

            public DataColumn AccountOutColumn { get { return Columns["AccountOut"]; } }

            public DataColumn MoneyOutColumn { get { return Columns["MoneyOut"]; } }

            public DataColumn CurrencyOutColumn { get { return Columns["CurrencyOut"]; } }

            public DataColumn AccountInColumn { get { return Columns["AccountIn"]; } }

            public DataColumn MoneyInColumn { get { return Columns["MoneyIn"]; } }

            public DataColumn CurrencyInColumn { get { return Columns["CurrencyIn"]; } }

            public DataColumn UserColumn { get { return Columns["User"]; } }

            public DataColumn RemarkColumn { get { return Columns["Remark"]; } }

            protected override Type GetRowType() { return typeof(SOLROTIATransferRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOLROTIATransferRow(builder); }
        }
    }
}

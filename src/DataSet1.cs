using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
namespace SOLROTIA
{
    public partial class DataSet1 : System.Data.DataSet
    {
        public partial class SOLROTIAAccountRow : System.Data.DataRow
        {
            [DebuggerNonUserCode]
            public bool IsAccountCategoryNull()
            {
                return this.IsNull(this.tableSOLROTIAAccount.AccountCategoryColumn);
            }
            [DebuggerNonUserCode]
            public void SetAccountCategoryNull()
            {
                base[this.tableSOLROTIAAccount.AccountCategoryColumn] = System.Convert.DBNull;
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAAccountCategoryRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIAAccountCategoryDataTable tableSOLROTIAAccountCategory;
            [DebuggerNonUserCode]
            internal SOLROTIAAccountCategoryRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIAAccountCategory = (DataSet1.SOLROTIAAccountCategoryDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public string AccountCategory
            {
                get
                {
                    return (string)base[this.tableSOLROTIAAccountCategory.AccountCategoryColumn];
                }
                set
                {
                    base[this.tableSOLROTIAAccountCategory.AccountCategoryColumn] = value;
                }
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIACurrencyRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIACurrencyDataTable tableSOLROTIACurrency;
            [DebuggerNonUserCode]
            internal SOLROTIACurrencyRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIACurrency = (DataSet1.SOLROTIACurrencyDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public string CurrencyCode
            {
                get
                {
                    return (string)base[this.tableSOLROTIACurrency.CurrencyCodeColumn];
                }
                set
                {
                    base[this.tableSOLROTIACurrency.CurrencyCodeColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string CurrencyName
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIACurrency.CurrencyNameColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIACurrency”中列“CurrencyName”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIACurrency.CurrencyNameColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public float ExchangeRate
            {
                get
                {
                    float result;
                    try
                    {
                        result = (float)base[this.tableSOLROTIACurrency.ExchangeRateColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIACurrency”中列“ExchangeRate”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIACurrency.ExchangeRateColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string LocalCurrency
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIACurrency.LocalCurrencyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIACurrency”中列“LocalCurrency”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIACurrency.LocalCurrencyColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public bool IsCurrencyNameNull()
            {
                return this.IsNull(this.tableSOLROTIACurrency.CurrencyNameColumn);
            }
            [DebuggerNonUserCode]
            public void SetCurrencyNameNull()
            {
                base[this.tableSOLROTIACurrency.CurrencyNameColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsExchangeRateNull()
            {
                return this.IsNull(this.tableSOLROTIACurrency.ExchangeRateColumn);
            }
            [DebuggerNonUserCode]
            public void SetExchangeRateNull()
            {
                base[this.tableSOLROTIACurrency.ExchangeRateColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsLocalCurrencyNull()
            {
                return this.IsNull(this.tableSOLROTIACurrency.LocalCurrencyColumn);
            }
            [DebuggerNonUserCode]
            public void SetLocalCurrencyNull()
            {
                base[this.tableSOLROTIACurrency.LocalCurrencyColumn] = System.Convert.DBNull;
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAExpenseRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIAExpenseDataTable tableSOLROTIAExpense;
            [DebuggerNonUserCode]
            internal SOLROTIAExpenseRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIAExpense = (DataSet1.SOLROTIAExpenseDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public int ID
            {
                get
                {
                    return (int)base[this.tableSOLROTIAExpense.IDColumn];
                }
                set
                {
                    base[this.tableSOLROTIAExpense.IDColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public System.DateTime Date
            {
                get
                {
                    System.DateTime result;
                    try
                    {
                        result = (System.DateTime)base[this.tableSOLROTIAExpense.DateColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“Date”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.DateColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Item
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAExpense.ItemColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“Item”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.ItemColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public decimal Money
            {
                get
                {
                    decimal result;
                    try
                    {
                        result = (decimal)base[this.tableSOLROTIAExpense.MoneyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“Money”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.MoneyColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Currency
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAExpense.CurrencyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“Currency”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.CurrencyColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Account
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAExpense.AccountColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“Account”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.AccountColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string User
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAExpense.UserColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“User”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.UserColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Remark
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAExpense.RemarkColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAExpense”中列“Remark”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAExpense.RemarkColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public bool IsDateNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.DateColumn);
            }
            [DebuggerNonUserCode]
            public void SetDateNull()
            {
                base[this.tableSOLROTIAExpense.DateColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsItemNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.ItemColumn);
            }
            [DebuggerNonUserCode]
            public void SetItemNull()
            {
                base[this.tableSOLROTIAExpense.ItemColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsMoneyNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.MoneyColumn);
            }
            [DebuggerNonUserCode]
            public void SetMoneyNull()
            {
                base[this.tableSOLROTIAExpense.MoneyColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsCurrencyNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.CurrencyColumn);
            }
            [DebuggerNonUserCode]
            public void SetCurrencyNull()
            {
                base[this.tableSOLROTIAExpense.CurrencyColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsAccountNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.AccountColumn);
            }
            [DebuggerNonUserCode]
            public void SetAccountNull()
            {
                base[this.tableSOLROTIAExpense.AccountColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsUserNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.UserColumn);
            }
            [DebuggerNonUserCode]
            public void SetUserNull()
            {
                base[this.tableSOLROTIAExpense.UserColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsRemarkNull()
            {
                return this.IsNull(this.tableSOLROTIAExpense.RemarkColumn);
            }
            [DebuggerNonUserCode]
            public void SetRemarkNull()
            {
                base[this.tableSOLROTIAExpense.RemarkColumn] = System.Convert.DBNull;
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAIncomeRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIAIncomeDataTable tableSOLROTIAIncome;
            [DebuggerNonUserCode]
            internal SOLROTIAIncomeRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIAIncome = (DataSet1.SOLROTIAIncomeDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public int ID
            {
                get
                {
                    return (int)base[this.tableSOLROTIAIncome.IDColumn];
                }
                set
                {
                    base[this.tableSOLROTIAIncome.IDColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public System.DateTime Date
            {
                get
                {
                    System.DateTime result;
                    try
                    {
                        result = (System.DateTime)base[this.tableSOLROTIAIncome.DateColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“Date”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.DateColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Item
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncome.ItemColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“Item”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.ItemColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public float Money
            {
                get
                {
                    float result;
                    try
                    {
                        result = (float)base[this.tableSOLROTIAIncome.MoneyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“Money”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.MoneyColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Currency
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncome.CurrencyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“Currency”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.CurrencyColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Account
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncome.AccountColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“Account”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.AccountColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string User
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncome.UserColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“User”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.UserColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Remark
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncome.RemarkColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncome”中列“Remark”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncome.RemarkColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public bool IsDateNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.DateColumn);
            }
            [DebuggerNonUserCode]
            public void SetDateNull()
            {
                base[this.tableSOLROTIAIncome.DateColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsItemNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.ItemColumn);
            }
            [DebuggerNonUserCode]
            public void SetItemNull()
            {
                base[this.tableSOLROTIAIncome.ItemColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsMoneyNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.MoneyColumn);
            }
            [DebuggerNonUserCode]
            public void SetMoneyNull()
            {
                base[this.tableSOLROTIAIncome.MoneyColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsCurrencyNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.CurrencyColumn);
            }
            [DebuggerNonUserCode]
            public void SetCurrencyNull()
            {
                base[this.tableSOLROTIAIncome.CurrencyColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsAccountNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.AccountColumn);
            }
            [DebuggerNonUserCode]
            public void SetAccountNull()
            {
                base[this.tableSOLROTIAIncome.AccountColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsUserNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.UserColumn);
            }
            [DebuggerNonUserCode]
            public void SetUserNull()
            {
                base[this.tableSOLROTIAIncome.UserColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsRemarkNull()
            {
                return this.IsNull(this.tableSOLROTIAIncome.RemarkColumn);
            }
            [DebuggerNonUserCode]
            public void SetRemarkNull()
            {
                base[this.tableSOLROTIAIncome.RemarkColumn] = System.Convert.DBNull;
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAIncomeExpenseRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIAIncomeExpenseDataTable tableSOLROTIAIncomeExpense;
            [DebuggerNonUserCode]
            internal SOLROTIAIncomeExpenseRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIAIncomeExpense = (DataSet1.SOLROTIAIncomeExpenseDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public int ID
            {
                get
                {
                    int result;
                    try
                    {
                        result = (int)base[this.tableSOLROTIAIncomeExpense.IDColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“ID”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.IDColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string ItemNo
            {
                get
                {
                    return (string)base[this.tableSOLROTIAIncomeExpense.ItemNoColumn];
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.ItemNoColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string ItemName
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncomeExpense.ItemNameColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“ItemName”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.ItemNameColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public int IncomeExpense
            {
                get
                {
                    int result;
                    try
                    {
                        result = (int)base[this.tableSOLROTIAIncomeExpense.IncomeExpenseColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“IncomeExpense”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.IncomeExpenseColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string IsDetail
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncomeExpense.IsDetailColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“IsDetail”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.IsDetailColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string IsDisabled
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncomeExpense.IsDisabledColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“IsDisabled”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.IsDisabledColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string ParentNo
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncomeExpense.ParentNoColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“ParentNo”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.ParentNoColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public System.DateTime CreateTime
            {
                get
                {
                    System.DateTime result;
                    try
                    {
                        result = (System.DateTime)base[this.tableSOLROTIAIncomeExpense.CreateTimeColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“CreateTime”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.CreateTimeColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string ReadOnly
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAIncomeExpense.ReadOnlyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAIncomeExpense”中列“ReadOnly”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAIncomeExpense.ReadOnlyColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public bool IsIDNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.IDColumn);
            }
            [DebuggerNonUserCode]
            public void SetIDNull()
            {
                base[this.tableSOLROTIAIncomeExpense.IDColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsItemNameNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.ItemNameColumn);
            }
            [DebuggerNonUserCode]
            public void SetItemNameNull()
            {
                base[this.tableSOLROTIAIncomeExpense.ItemNameColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsIncomeExpenseNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.IncomeExpenseColumn);
            }
            [DebuggerNonUserCode]
            public void SetIncomeExpenseNull()
            {
                base[this.tableSOLROTIAIncomeExpense.IncomeExpenseColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsIsDetailNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.IsDetailColumn);
            }
            [DebuggerNonUserCode]
            public void SetIsDetailNull()
            {
                base[this.tableSOLROTIAIncomeExpense.IsDetailColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsIsDisabledNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.IsDisabledColumn);
            }
            [DebuggerNonUserCode]
            public void SetIsDisabledNull()
            {
                base[this.tableSOLROTIAIncomeExpense.IsDisabledColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsParentNoNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.ParentNoColumn);
            }
            [DebuggerNonUserCode]
            public void SetParentNoNull()
            {
                base[this.tableSOLROTIAIncomeExpense.ParentNoColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsCreateTimeNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.CreateTimeColumn);
            }
            [DebuggerNonUserCode]
            public void SetCreateTimeNull()
            {
                base[this.tableSOLROTIAIncomeExpense.CreateTimeColumn] = System.Convert.DBNull;
            }
            [DebuggerNonUserCode]
            public bool IsReadOnlyNull()
            {
                return this.IsNull(this.tableSOLROTIAIncomeExpense.ReadOnlyColumn);
            }
            [DebuggerNonUserCode]
            public void SetReadOnlyNull()
            {
                base[this.tableSOLROTIAIncomeExpense.ReadOnlyColumn] = System.Convert.DBNull;
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SOLROTIAOptionRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIAOptionDataTable tableSOLROTIAOption;
            [DebuggerNonUserCode]
            internal SOLROTIAOptionRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIAOption = (DataSet1.SOLROTIAOptionDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public string OptionName
            {
                get
                {
                    return (string)base[this.tableSOLROTIAOption.OptionNameColumn];
                }
                set
                {
                    base[this.tableSOLROTIAOption.OptionNameColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string OptionValue
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIAOption.OptionValueColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIAOption”中列“OptionValue”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIAOption.OptionValueColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public bool IsOptionValueNull()
            {
                return this.IsNull(this.tableSOLROTIAOption.OptionValueColumn);
            }
            [DebuggerNonUserCode]
            public void SetOptionValueNull()
            {
                base[this.tableSOLROTIAOption.OptionValueColumn] = System.Convert.DBNull;
            }
        }
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SOLROTIATransferRow : System.Data.DataRow
        {
            private DataSet1.SOLROTIATransferDataTable tableSOLROTIATransfer;
            [DebuggerNonUserCode]
            internal SOLROTIATransferRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSOLROTIATransfer = (DataSet1.SOLROTIATransferDataTable)this.Table;
            }
            [DebuggerNonUserCode]
            public int ID
            {
                get
                {
                    return (int)base[this.tableSOLROTIATransfer.IDColumn];
                }
                set
                {
                    base[this.tableSOLROTIATransfer.IDColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public System.DateTime Date
            {
                get
                {
                    System.DateTime result;
                    try
                    {
                        result = (System.DateTime)base[this.tableSOLROTIATransfer.DateColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“Date”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.DateColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string AccountOut
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.AccountOutColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“AccountOut”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.AccountOutColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public decimal MoneyOut
            {
                get
                {
                    decimal result;
                    try
                    {
                        result = (decimal)base[this.tableSOLROTIATransfer.MoneyOutColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“MoneyOut”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.MoneyOutColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string CurrencyOut
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.CurrencyOutColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“CurrencyOut”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.CurrencyOutColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string AccountIn
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.AccountInColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“AccountIn”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.AccountInColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string MoneyIn
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.MoneyInColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“MoneyIn”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.MoneyInColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string CurrencyIn
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.CurrencyInColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“CurrencyIn”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.CurrencyInColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string User
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.UserColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“User”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.UserColumn] = value;
                }
            }
            [DebuggerNonUserCode]
            public string Remark
            {
                get
                {
                    string result;
                    try
                    {
                        result = (string)base[this.tableSOLROTIATransfer.RemarkColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("表“SOLROTIATransfer”中列“Remark”的值为 DBNull。", e);
                    }
                    return result;
                }
                set
                {
                    base[this.tableSOLROTIATransfer.RemarkColumn] = value;
                }
            }
        }
    }
}

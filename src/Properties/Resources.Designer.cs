namespace SOLROTIA.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("SOLROTIA.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Account
        {
            get
            {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }

        internal static string AccountCategory
        {
            get
            {
                return ResourceManager.GetString("AccountCategory", resourceCulture);
            }
        }

        internal static string AccountChange
        {
            get
            {
                return ResourceManager.GetString("AccountChange", resourceCulture);
            }
        }

        internal static string AccountCode
        {
            get
            {
                return ResourceManager.GetString("AccountCode", resourceCulture);
            }
        }

        internal static string AccountIn
        {
            get
            {
                return ResourceManager.GetString("AccountIn", resourceCulture);
            }
        }

        internal static string AccountName
        {
            get
            {
                return ResourceManager.GetString("AccountName", resourceCulture);
            }
        }

        internal static string AccountOut
        {
            get
            {
                return ResourceManager.GetString("AccountOut", resourceCulture);
            }
        }

        internal static string Add
        {
            get
            {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }

        internal static string AddtheAccountCategory
        {
            get
            {
                return ResourceManager.GetString("AddtheAccountCategory", resourceCulture);
            }
        }

        internal static string AddtheUserName
        {
            get
            {
                return ResourceManager.GetString("AddtheUserName", resourceCulture);
            }
        }

        internal static string AssetsChange
        {
            get
            {
                return ResourceManager.GetString("AssetsChange", resourceCulture);
            }
        }

        internal static string Cancel
        {
            get
            {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        internal static string Currency
        {
            get
            {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }

        internal static string CurrencyCode
        {
            get
            {
                return ResourceManager.GetString("CurrencyCode", resourceCulture);
            }
        }

        internal static string CurrencyIn
        {
            get
            {
                return ResourceManager.GetString("CurrencyIn", resourceCulture);
            }
        }

        internal static string CurrencyName
        {
            get
            {
                return ResourceManager.GetString("CurrencyName", resourceCulture);
            }
        }

        internal static string CurrencyOut
        {
            get
            {
                return ResourceManager.GetString("CurrencyOut", resourceCulture);
            }
        }

        internal static string Date
        {
            get
            {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }

        internal static string DIYNo
        {
            get
            {
                return ResourceManager.GetString("DIYNo", resourceCulture);
            }
        }

        internal static string Edit
        {
            get
            {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }

        internal static string EditionType
        {
            get
            {
                return ResourceManager.GetString("EditionType", resourceCulture);
            }
        }

        internal static string EdittheAccountCategory
        {
            get
            {
                return ResourceManager.GetString("EdittheAccountCategory", resourceCulture);
            }
        }

        internal static string EdittheUserName
        {
            get
            {
                return ResourceManager.GetString("EdittheUserName", resourceCulture);
            }
        }

        internal static string Error
        {
            get
            {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        internal static string ErrorFile
        {
            get
            {
                return ResourceManager.GetString("ErrorFile", resourceCulture);
            }
        }

        internal static string ErrRetry
        {
            get
            {
                return ResourceManager.GetString("ErrRetry", resourceCulture);
            }
        }

        internal static string ExchangeRate
        {
            get
            {
                return ResourceManager.GetString("ExchangeRate", resourceCulture);
            }
        }

        internal static string Expense
        {
            get
            {
                return ResourceManager.GetString("Expense", resourceCulture);
            }
        }

        internal static string FirstDeleteChild
        {
            get
            {
                return ResourceManager.GetString("FirstDeleteChild", resourceCulture);
            }
        }

        internal static string ID
        {
            get
            {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }

        internal static string Income
        {
            get
            {
                return ResourceManager.GetString("Income", resourceCulture);
            }
        }

        internal static string IncomeExpense
        {
            get
            {
                return ResourceManager.GetString("IncomeExpense", resourceCulture);
            }
        }

        internal static string InitialAmount
        {
            get
            {
                return ResourceManager.GetString("InitialAmount", resourceCulture);
            }
        }

        internal static string InputExchangeRate
        {
            get
            {
                return ResourceManager.GetString("InputExchangeRate", resourceCulture);
            }
        }

        internal static string InputMoney
        {
            get
            {
                return ResourceManager.GetString("InputMoney", resourceCulture);
            }
        }

        internal static string InputUserName
        {
            get
            {
                return ResourceManager.GetString("InputUserName", resourceCulture);
            }
        }

        internal static string IsDelete
        {
            get
            {
                return ResourceManager.GetString("IsDelete", resourceCulture);
            }
        }

        internal static string IsReg
        {
            get
            {
                return ResourceManager.GetString("IsReg", resourceCulture);
            }
        }

        internal static string IsTry
        {
            get
            {
                return ResourceManager.GetString("IsTry", resourceCulture);
            }
        }

        internal static string Item
        {
            get
            {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }

        internal static string Last30Days
        {
            get
            {
                return ResourceManager.GetString("Last30Days", resourceCulture);
            }
        }

        internal static string Last7Days
        {
            get
            {
                return ResourceManager.GetString("Last7Days", resourceCulture);
            }
        }

        internal static string LocalCurrency
        {
            get
            {
                return ResourceManager.GetString("LocalCurrency", resourceCulture);
            }
        }

        internal static string Money
        {
            get
            {
                return ResourceManager.GetString("Money", resourceCulture);
            }
        }

        internal static string MoneyIn
        {
            get
            {
                return ResourceManager.GetString("MoneyIn", resourceCulture);
            }
        }

        internal static string MoneyOut
        {
            get
            {
                return ResourceManager.GetString("MoneyOut", resourceCulture);
            }
        }

        internal static string NotDelete
        {
            get
            {
                return ResourceManager.GetString("NotDelete", resourceCulture);
            }
        }

        internal static string NotFind
        {
            get
            {
                return ResourceManager.GetString("NotFind", resourceCulture);
            }
        }

        internal static string OK
        {
            get
            {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        internal static string OldPasswordisincorrect
        {
            get
            {
                return ResourceManager.GetString("OldPasswordisincorrect", resourceCulture);
            }
        }

        internal static string Passwordincorrect
        {
            get
            {
                return ResourceManager.GetString("Passwordincorrect", resourceCulture);
            }
        }

        internal static string Passwordnotmatch
        {
            get
            {
                return ResourceManager.GetString("Passwordnotmatch", resourceCulture);
            }
        }

        internal static string ProductName
        {
            get
            {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }

        internal static string RegSuccess
        {
            get
            {
                return ResourceManager.GetString("RegSuccess", resourceCulture);
            }
        }

        internal static string Remark
        {
            get
            {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }

        internal static string Reports
        {
            get
            {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }

        internal static string Share
        {
            get
            {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }

        internal static string Successful
        {
            get
            {
                return ResourceManager.GetString("Successful", resourceCulture);
            }
        }

        internal static string TimeSeries
        {
            get
            {
                return ResourceManager.GetString("TimeSeries", resourceCulture);
            }
        }

        internal static string Total
        {
            get
            {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }

        internal static string UnBuyInfor
        {
            get
            {
                return ResourceManager.GetString("UnBuyInfor", resourceCulture);
            }
        }

        internal static string User
        {
            get
            {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }

        internal static string Userincorrect
        {
            get
            {
                return ResourceManager.GetString("Userincorrect", resourceCulture);
            }
        }
    }
}

using System.Windows.Forms;

namespace SOLROTIA
{
    public class CurrencyAdd : Form
    {
        public TextBox txtCurrencyCode = new TextBox();
        public TextBox txtCurrencyName = new TextBox();
        public TextBox txtExchangeRate = new TextBox();
        public ComboBox combLocalCurrency = new ComboBox();
        public CurrencyAdd(string editType) { }
    }
}

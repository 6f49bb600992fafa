/*
 * Gives FormPage its table name and its add form; loading, deleting, export and the trial limit
 * all happen in FormPage.
 */
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The Income page: the rows of SOLROTIAIncome, entered and edited through FormIncomeAdd.
    /// </summary>
    public class FormIncome : FormPage
    {
        public FormIncome() : base("SOLROTIAIncome")
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIncome));
            resources.ApplyResources(this, "$this");
            this.Name = "FormIncome";
        }

        protected override Form CreateAddForm(string formstr)
        {
            FormIncomeAdd f = new FormIncomeAdd();
            // formstr is set only after construction, so FormIncomeAdd cannot read it in its
            // constructor.
            f.formstr = formstr;
            return f;
        }
    }
}

/*
 * Gives FormPage its table name and its add form; loading, deleting, export and the trial limit
 * all happen in FormPage.
 */
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The Expense page: the rows of SOLROTIAExpense, entered and edited through FormExpenseAdd.
    /// </summary>
    public class FormExpense : FormPage
    {
        public FormExpense() : base("SOLROTIAExpense")
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExpense));
            resources.ApplyResources(this, "$this");
            this.Name = "FormExpense";
        }

        protected override Form CreateAddForm(string formstr)
        {
            FormExpenseAdd f = new FormExpenseAdd();
            // formstr is set only after construction, so FormExpenseAdd cannot read it in its
            // constructor.
            f.formstr = formstr;
            return f;
        }
    }
}

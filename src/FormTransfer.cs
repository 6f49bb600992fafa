/*
 * Specialises the shared entry page for transfers: the table name goes to the base constructor,
 * and CreateAddForm builds the add form the page opens, passing formstr through.
 */
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The Transfer page: the rows of SOLROTIATransfer, entered and edited through FormTransferAdd.
    /// </summary>
    public class FormTransfer : FormPage
    {
        public FormTransfer() : base("SOLROTIATransfer")
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransfer));
            resources.ApplyResources(this, "$this");
            this.Name = "FormTransfer";
        }

        protected override Form CreateAddForm(string formstr)
        {
            FormTransferAdd f = new FormTransferAdd();
            f.formstr = formstr;
            return f;
        }
    }
}

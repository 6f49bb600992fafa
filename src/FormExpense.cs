namespace SOLROTIA
{
    public class FormExpense : FormBase
    {
        public void ShowResult() { }
        public void toolStripButtonNew_Click(object sender, System.EventArgs e) { }
    }
}

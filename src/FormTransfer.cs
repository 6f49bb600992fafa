namespace SOLROTIA
{
    public class FormTransfer : FormBase
    {
        public void ShowResult() { }
        public void toolStripButtonNew_Click(object sender, System.EventArgs e) { }
    }
}

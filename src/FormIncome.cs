namespace SOLROTIA
{
    public class FormIncome : FormBase
    {
        public void ShowResult() { }
        public void toolStripButtonNew_Click(object sender, System.EventArgs e) { }
    }
}

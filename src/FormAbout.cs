namespace SOLROTIA
{
    public class FormAbout : System.Windows.Forms.Form
    {
    }
}

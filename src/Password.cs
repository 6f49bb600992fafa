namespace SOLROTIA
{
    public class Password : System.Windows.Forms.Form
    {
    }
}

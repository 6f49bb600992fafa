namespace SOLROTIA
{
    public class Login : System.Windows.Forms.Form
    {
    }
}

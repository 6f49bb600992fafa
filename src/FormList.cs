using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class FormList : Form
    {
        public FormList(string sql, string idField, string nameField, string parentField, Point location, string callerName) { }
    }
}

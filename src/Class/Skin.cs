/*
 * Provides one static method that takes a DataGridView and returns nothing.
 */
using System.Windows.Forms;

namespace SOLROTIA.Class
{
    class Skin
    {
        public static void SetDataGridView(DataGridView gv)
        {
        }
    }
}

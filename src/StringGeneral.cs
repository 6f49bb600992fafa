/*
 * Cuts a string down to at most len characters and returns shorter strings unchanged.
 */
using System.Windows.Forms;

namespace SOLROTIA
{
    class StringGeneral
    {
        public static string SubStringLeft(string s, int len)
        {
            if (s.Length > len)
            {
                return s.Substring(0, len);
            }
            return s;
        }
    }
}

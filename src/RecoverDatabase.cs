/*
 * Copies file mdb1 over mdb2 to restore the database and throws if mdb1 does not exist. I/O errors
 * from the copy are rethrown as a plain Exception holding the original's text.
 */
namespace SOLROTIA
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    internal class RecoverDatabase
    {
        public static void Exe(string mdb1, string mdb2)
        {
            if (!File.Exists(mdb1))
            {
                throw new Exception("Error,File Not Exists!");
            }
            try
            {
                File.Copy(mdb1, mdb2, true);
                MessageBox.Show("Recover Successful！");
            }
            catch (IOException e)
            {
                throw new Exception(e.ToString());
            }
        }
    }
}

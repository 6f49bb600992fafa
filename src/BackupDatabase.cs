namespace SOLROTIA
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    internal class BackupDatabase
    {
        /// <summary>
        /// Copies the database file to the backup path, overwriting any file there and creating the
        /// target folder first. A missing source throws before anything is copied.
        /// </summary>
        public static void Exe(string mdb1, string mdb2)
        {
            if (!File.Exists(mdb1))
            {
                throw new Exception("Error,File Not Exists!");
            }
            if (!Directory.Exists(GetFolderPath(mdb2)))
            {
                Directory.CreateDirectory(GetFolderPath(mdb2));
            }
            try
            {
                File.Copy(mdb1, mdb2, true);
                MessageBox.Show("Backup Successful！");
            }
            catch (IOException e)
            {
                throw new Exception(e.ToString());
            }
        }

        /// <summary>
        /// Returns the text before the last directory separator (a backslash or a slash on
        /// Windows), e.g. C:\bak\a.mdb gives C:\bak; a bare file name lands in the working folder,
        /// ".".
        /// </summary>
        public static string GetFolderPath(string filePath)
        {
            int sep = filePath.LastIndexOfAny(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            if (sep != -1)
            {
                return filePath.Substring(0, sep);
            }
            return ".";
        }
    }
}

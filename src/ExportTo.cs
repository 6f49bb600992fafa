/*
 * Writes the contents of a DataGridView to a comma-separated file that the user names in a save
 * dialog. The header line comes from the column header texts, followed by one line per grid row.
 * Null cells are left empty, and values that hold separators are quoted. Excel simply forwards to
 * the CSV export. An error while writing is shown in a message box and suppresses the completion
 * message, and the streams are closed either way.
 */
namespace SOLROTIA
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    internal class ExportTo
    {
        public static void Excel(DataGridView dataGridView1)
        {
            ExportToCSV(dataGridView1);
        }

        public static void ExportToCSV(DataGridView dgv)
        {
            string fileName = "";
            bool fileSaved = false;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "csv";
            dlg.Filter = "csv文件 (*.csv)|*.csv";
            dlg.FileName = fileName;
            dlg.Title = "导出到";
            // The dialog result is not read. A cancelled dialog leaves FileName as the empty
            // string set above, so nothing is written.
            dlg.ShowDialog();
            fileName = dlg.FileName;
            if (fileName != "")
            {
                Stream fileStream = dlg.OpenFile();
                // Text is written in the GB2312 code page rather than a Unicode encoding, so a
                // reader must decode the file the same way.
                StreamWriter filestr = new StreamWriter(fileStream, Encoding.GetEncoding("GB2312"));
                try
                {
                    // A comma goes before every header but the first, as in the rows below.
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        if (column.Index > 0)
                        {
                            filestr.Write(",");
                        }
                        filestr.Write(column.HeaderText);
                    }
                    filestr.WriteLine();
                    // RowCount includes the grid's new-row placeholder when the grid shows one, so
                    // that row is written as well.
                    for (int rowIndex = 0; rowIndex < dgv.RowCount; rowIndex++)
                    {
                        string tempStr = "";
                        for (int rowItemIndex = 0; rowItemIndex < dgv.ColumnCount; rowItemIndex++)
                        {
                            if (rowItemIndex > 0)
                            {
                                tempStr = tempStr + ",";
                            }
                            if (dgv.Rows[rowIndex].Cells[rowItemIndex].Value == null)
                            {
                                tempStr = tempStr + "";
                            }
                            else
                            {
                                // A value holding a comma, quote or line break is quoted, its quotes
                                // doubled, so it stays one field.
                                string value = dgv.Rows[rowIndex].Cells[rowItemIndex].Value.ToString();
                                // For example, a cell holding a,"b" is written as "a,""b""", which
                                // a CSV reader turns back into the original text.
                                if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                                {
                                    value = "\"" + value.Replace("\"", "\"\"") + "\"";
                                }
                                tempStr = tempStr + value;
                            }
                        }
                        filestr.WriteLine(tempStr);
                    }
                    // Set only after every row is written, so the completion message appears only
                    // when no exception occurred.
                    fileSaved = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // Closing the writer first flushes its buffered text into the stream; the
                    // stream's own Close afterwards leaves it closed either way.
                    filestr.Close();
                    fileStream.Close();
                }
                if (fileSaved)
                {
                    MessageBox.Show("导出数据完毕！", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}

/*
 * Reads and writes named settings through a connection from DBFactory, building each SQL statement
 * by concatenation with Quote applied to every embedded value. GetValue returns a value only when
 * exactly one row matches the name. SetValue looks the name up first, then updates or inserts.
 */
namespace SOLROTIA
{
    using System;
    using System.Data;

    /// <summary>
    /// Named settings stored in the SOLROTIAOption table as OptionName/OptionValue text pairs.
    /// </summary>
    public class Option
    {
        public static string GetValue(string strname)
        {
            DBFactory factory = new DBFactory();
            DBConnect conn = factory.CreatConnect();
            DataSet ds = new DataSet();
            string outvalue = "";
            string query = "select OptionValue from SOLROTIAOption where  OptionName='" + Quote(strname) + "'";
            conn.FillDataset(query, "OptionValue", ds);
            // Zero matching rows and two or more rows sharing a name both give "", as does a
            // stored empty value.
            if (ds.Tables["OptionValue"].Rows.Count == 1)
            {
                if (ds.Tables["OptionValue"].Rows[0][0].ToString() != "")
                {
                    outvalue = ds.Tables["OptionValue"].Rows[0][0].ToString();
                }
            }
            return outvalue;
        }

        public static void SetValue(string strname, string strvalue)
        {
            DBFactory factory = new DBFactory();
            DBConnect conn = factory.CreatConnect();
            DataSet ds = new DataSet();
            string queryvalue = "select OptionValue from SOLROTIAOption where  OptionName='" + Quote(strname) + "'";
            conn.FillDataset(queryvalue, "OptionValue", ds);
            // With exactly one match the row is updated; with none, or with duplicates, a new row
            // is inserted.
            if (ds.Tables["OptionValue"].Rows.Count == 1)
            {
                string query = " update SOLROTIAOption set OptionValue='" + Quote(strvalue) + "' where OptionName='" + Quote(strname) + "'  ";
                conn.UpdateBySql(query);
            }
            else
            {
                string query2 = " INSERT INTO SOLROTIAOption (OptionName,OptionValue) values ('" + Quote(strname) + "', '" + Quote(strvalue) + "' ) ";
                conn.InsertBySql(query2);
            }
        }

        private static string Quote(string value)
        {
            // Doubling single quotes keeps a value such as it's inside the SQL literal as it''s. A
            // null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}

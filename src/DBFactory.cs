/*
 * Gives the program access to an Access database through OLE DB. DBFactory builds a DBAccess from
 * Server.AccessConnectionString, and callers use the DBConnect methods either to run a query into
 * a DataSet table or to execute an insert, update or delete statement. Each operation calls
 * CheckConn, which opens the one connection the object holds if that connection is closed or
 * broken. The operation then binds the given values in order to the ? placeholders, runs the
 * command and closes the connection again. Results come back as the strings "ok" or "error"; an
 * exception is shown in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SOLROTIA
{
	/// <summary>
	/// DBFactory 用来取得ACCESS库的连接
	/// </summary>
	public class DBFactory
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public DBFactory()
		{
		}

		/// <summary>
		/// 由工厂方法返回数据库连接
		/// </summary>
		/// <returns></returns>
		public  DBConnect CreatConnect()
		{
			// Each call builds a new DBAccess with its own connection object and reads the
			// connection string from Server at that moment.
			return new DBAccess(Server.AccessConnectionString);
		}
	}
	/// <summary>
	/// DBConnect 数据库连接抽象类
	/// </summary>
	public abstract class DBConnect
	{
		/// <summary>
		/// 链接数据库
		/// </summary>
		/// <returns></returns>
		public abstract string Connect();

		/// <summary>
		/// 检查数据库链接
		/// </summary>
		/// <returns></returns>
		public abstract string CheckConn();

		/// <summary>
		/// 根据语句返回一个表格
		/// </summary>
		/// <param name="strsql"></param>
		/// <param name="TableName"></param>
		/// <param name="DS"></param>
		/// <returns></returns>
		public abstract string FillDataset(string strsql,string TableName, DataSet DS, params object[] values);
		
		/// <summary>
		/// 根据语句删除数据
		/// </summary>
		/// <param name="strsql"></param>
		/// <returns></returns>
		public abstract string DeleteBySql(string strsql, params object[] values);

		/// <summary>
		/// 根据语句更新数据
		/// </summary>
		/// <param name="strsql"></param>
		/// <returns></returns>
		public abstract string UpdateBySql(string strsql, params object[] values); 

		/// <summary>
		/// 根据语句插入数据
		/// </summary>
		/// <param name="strsql"></param>
		/// <returns></returns>
		public abstract string InsertBySql(string strsql, params object[] values);
	}
	
	/// <summary>
	/// ACCESS 数据库操作类
	/// </summary>
	public class DBAccess : DBConnect
	{
		/// <summary>
		/// One connection per DBAccess, shared by every operation on it; it is opened on demand
		/// through CheckConn and closed at the end of each successful operation.
		/// </summary>
		private OleDbConnection MyConn;
		private string MyConnectString;

		/// <summary>
		/// The constructor only stores the string; it is copied onto the connection in Connect,
		/// just before each open.
		/// </summary>
		public DBAccess(string connectstring)
		{
			MyConn=new OleDbConnection();
			MyConnectString=connectstring;
		}
		
		/// <summary>
		/// 连接数据库
		/// </summary>
		/// <returns></returns>
		public override string Connect() 
		{
			try
			{
				// A closed or broken connection is simply opened. In any other state (open,
				// connecting, executing, fetching) it is closed first and reopened, so Connect on
				// an open connection always leaves a freshly opened one.
				if(MyConn.State==System.Data.ConnectionState.Closed || MyConn.State==System.Data.ConnectionState.Broken)
				{
					MyConn.ConnectionString=MyConnectString;
					MyConn.Open();
				}
				else
				{
					MyConn.Close();
					MyConn.ConnectionString=MyConnectString;
					MyConn.Open();
				}
				return "ok";
			}
			catch (System.Exception ex)
			{
				// Failure is reported twice: as a message box here and as the returned "error",
				// which callers compare against "ok".
				MessageBox.Show(ex.Message);
				return "error";
			}
		}

		 
		/// <summary>
		/// 检查连接
		/// </summary>
		/// <returns></returns>
		public override string CheckConn() 
		{
			try
			{
				// Unlike Connect, an already open connection is left as it is and not reset.
				if(MyConn.State==System.Data.ConnectionState.Closed || MyConn.State==System.Data.ConnectionState.Broken)
				{
					Connect();
				}
				return "ok";
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "error";
			}				
		}

		/// <summary>
		/// Binds the values to the ? placeholders of the command, in order.
		/// </summary>
		private static void AddParameters(OleDbCommand command, object[] values)
		{
			foreach (object value in values)
			{
				// OLE DB binds parameters by position, so the "?" name has no effect. The order of
				// values must match the order of ? marks in the SQL; with no values, the text runs
				// as written.
				command.Parameters.AddWithValue("?", value);
			}
		}

		/// <summary>
		/// 根据SQL语句返回一个表
		/// </summary>
		/// <param name="strsql"></param>
		/// <param name="TableName"></param>
		/// <param name="DS"></param>
		/// <returns></returns>
		public override string FillDataset(string strsql, string TableName, DataSet DS, params object[] values)     
		{
			try
			{
				// Stops before building any command when the connection check reports anything
				// other than "ok".
				string isok=CheckConn();
				if(isok!="ok")
				{
					return isok;
				}
				OleDbCommand mytempsql=MyConn.CreateCommand();
				mytempsql.CommandText=strsql;
				AddParameters(mytempsql, values);
				OleDbDataAdapter myadapter=new OleDbDataAdapter();
				// The named table is created on first use; on later fills its rows are cleared
				// first, so filling "CCY" twice leaves one copy of the rows rather than two, and
				// its existing columns are kept.
				if(DS.Tables.Contains(TableName)==false)
				{
					DS.Tables.Add(new System.Data.DataTable(TableName));
				}
				else
				{
					DS.Tables[TableName].Rows.Clear();
				}
				myadapter.SelectCommand=mytempsql;
				// BeginLoadData suspends notifications, index maintenance and constraint checks
				// while the rows load; EndLoadData turns them back on and can throw if the loaded
				// rows break a constraint, which ends in the catch below.
				DS.Tables[TableName].BeginLoadData();
				myadapter.Fill(DS.Tables[TableName]);
				DS.Tables[TableName].EndLoadData();
				mytempsql.Dispose();
				myadapter.Dispose();
				// Closing after each call means the next operation reopens through CheckConn.
				MyConn.Close();
				return "ok";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "error";
			}
		}

		/// <summary>
		/// 根据SQL语句删除数据
		/// </summary>
		/// <param name="strsql"></param>
		/// <returns></returns>
		public override string DeleteBySql(string strsql, params object[] values)
		{
			try 
			{
				CheckConn(); 
				OleDbCommand mytempsql=new OleDbCommand(); 
				OleDbDataAdapter myadapter=new OleDbDataAdapter();
				mytempsql.Connection=MyConn;
				mytempsql.CommandText=strsql;
				AddParameters(mytempsql, values);
				myadapter.DeleteCommand=mytempsql;
				// The adapter only holds the command; ExecuteNonQuery runs it directly, and its
				// affected-row count is discarded, so a statement that matches no rows still
				// returns "ok".
				myadapter.DeleteCommand.ExecuteNonQuery();
				mytempsql.Dispose();
				myadapter.Dispose();
				MyConn.Close();
				return "ok";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "error";
			}
		}

		/// <summary>
		/// 根据SQL语句更新数据
		/// </summary>
		/// <param name="strsql"></param>
		/// <returns></returns>
		public override string UpdateBySql(string strsql, params object[] values)    
		{
			try 
			{
				CheckConn(); 
				OleDbCommand mytempsql=new OleDbCommand(); 
				OleDbDataAdapter myadapter=new OleDbDataAdapter();
				mytempsql.Connection=MyConn;
				mytempsql.CommandText=strsql;
				AddParameters(mytempsql, values);
				myadapter.UpdateCommand=mytempsql;
				// Same sequence as DeleteBySql: an update that matches zero rows still returns
				// "ok".
				myadapter.UpdateCommand.ExecuteNonQuery();
				mytempsql.Dispose();
				myadapter.Dispose();
				MyConn.Close();
				return "ok";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "error";
			}
		}

		/// <summary>
		/// 根据SQL语句添加数据
		/// </summary>
		/// <param name="strsql"></param>
		/// <returns></returns>
		public override string InsertBySql(string strsql, params object[] values)    
		{
			try 
			{
				CheckConn(); 
				OleDbCommand mytempsql=new OleDbCommand(); 
				OleDbDataAdapter myadapter=new OleDbDataAdapter();
				mytempsql.Connection=MyConn;
				mytempsql.CommandText=strsql;
				AddParameters(mytempsql, values);
				myadapter.InsertCommand=mytempsql;
				// Same sequence as DeleteBySql, with the statement held as the adapter's insert
				// command.
				myadapter.InsertCommand.ExecuteNonQuery();
				mytempsql.Dispose();
				myadapter.Dispose();
				MyConn.Close();
				return "ok";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "error";
			}
		}
	}
}

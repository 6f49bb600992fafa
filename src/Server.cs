/*
 * Starts the program and holds its shared settings. Main shows Preflash until it closes, then runs
 * Mdi. The static fields hold edition flags, file paths, the database connection string built from
 * mdbpath, and the current user's name.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SOLROTIA
{
	internal static class Server        
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);		
			// Application.Run blocks until Preflash closes; only then does the second message loop
			// start with Mdi.
			Application.Run(new Preflash());
			Application.Run(new Mdi());
		}
			
		//关于此系统的一些属性
		public static string SystemName="SelvaDex";					//系统名称
		public static int IsBuy=0;
		public static int IsLogin=0;
		public static string EditionType="Express";						    //系统的版本属性，表示试用版，消费版，专业版
		public static int MaxOrder=100;

		//文件路径
		public static string mdbpath=Application.StartupPath+"\\dpsfinance.mdb"; 
		public static string temppath=Application.StartupPath+"\\temp"; 

		///数据库连接串
		public static string AccessConnectionString = "Provider=Microsoft.Jet.OleDB.4.0;Data Source="+mdbpath+";Persist Security Info=False;Jet OLEDB:Database Password=<database-password>;"; 
		
		//表示当前用户
		public static string CurUserName="admin";
		public static string CurUserPwd="";
	}
}

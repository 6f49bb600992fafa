/*
 * Hashes a string with MD5 and returns the digest as 32 lowercase hex characters.
 */
using System.Data;
using System.Text;
using System.Security.Cryptography;

namespace SOLROTIA
{
	/// <summary>
	/// MD5 
	/// </summary>
	internal class MD5Method
	{
		/// <summary>
		///加密方法
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static string Encrypto(string str)
		{
			MD5 md5=new MD5CryptoServiceProvider();
			// Encoding.Default is the machine's ANSI code page, so non-ASCII text can hash
			// differently on machines with different code pages.
			byte[] result=Encoding.Default.GetBytes(str);
			byte[] output=md5.ComputeHash(result);
			string result1="";
			for(int i=0;i<output.Length;i++)
				result1+=output[i].ToString("x").PadLeft(2,'0'); 
			return result1;
		}
	}
}

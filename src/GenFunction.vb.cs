/*
 * Web helpers: decrypting Base64 TripleDES text, registering client scripts through ScriptManager,
 * ending the response when required session values are missing, and appending error entries to a
 * log file.
 */
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI;

public class GenFunction
{

	public string GetDecriptData(string data, string key)
	{
		try {
			using (var md5 = new MD5CryptoServiceProvider())
			using (var des = new TripleDESCryptoServiceProvider()) {
				// MD5 yields 16 bytes, which TripleDES accepts as a two-part key.
				des.Key = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
				des.Mode = CipherMode.ECB;
				des.Padding = PaddingMode.PKCS7;
				byte[] buffer = Convert.FromBase64String(data);
				return Encoding.ASCII.GetString(des.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length));
			}
		} catch (Exception ex) when (ex is FormatException || ex is CryptographicException) {
			return "";
		}
	}

	public void RunScript(Page page, string script, bool isStartupScript)
	{
		if (isStartupScript) {
			// The script text doubles as its registration key, so the same script registered twice
			// on one page is emitted once.
			ScriptManager.RegisterStartupScript(page, page.GetType(), script, script, true);
		} else {
			ScriptManager.RegisterClientScriptBlock(page, page.GetType(), script, script, true);
		}
	}

	public void CheckTVSession()
	{
		HttpContext context = HttpContext.Current;
		if (Information.IsNothing(context.Session["UserCode"])
			|| Information.IsNothing(context.Session["HoCode"])) {
			context.Response.Clear();
			context.Response.Write("Your session has expired. Please open this screen again from its link.");
			context.Response.End();
		}
	}

	public void AddToLogFile(string message, Exception ex)
	{
		string logFile = HttpContext.Current.Server.MapPath("~/App_Data/ErrorLog.txt");
		Directory.CreateDirectory(Path.GetDirectoryName(logFile));
		// Newlines in the exception text become spaces so each entry stays on one line.
		File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message
			+ " Details : " + Strings.Replace(ex.ToString(), Environment.NewLine, " ") + Environment.NewLine);
	}
}

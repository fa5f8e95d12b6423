/*
 * Prints the connection details and the names and procedure settings for a sample model. It then
 * sets and reads back a shop code, forces the SMS type's static setup, and shows the last line of
 * its log.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Wellario.Common.DataAccess;
using Wellario.Common.Device.SMS;

namespace Example
{
	public class Shop { }

	static class Program
	{
		static void Main()
		{
			Console.WriteLine("Connection: {0}, {1}, user '{2}', integrated security {3}", DAer.DataSource, DAer.Database, DAer.User, DAer.IntegratedSecurity);
			Console.WriteLine("Shop: table {0}, step 1 {1}", DAer.GetTbName(typeof(Shop)), DAer.GetSpName(typeof(Shop), "1"));
			SPConfig config = SPConfig.Find(typeof(Shop), "1");
			// This expects SPConfig.xml to hold an entry for Shop step 1.
			Console.WriteLine("SPConfig: {0}({1})", config.Name, string.Join(", ", config.Parameters.Select(p => p.Name + " " + p.DbType)));
			DAer.App_ShopCode = 1001;
			Console.WriteLine("Shop code: {0}", DAer.App_ShopCode);
			Console.WriteLine("Keys: {0}, {1}, {2}; time {3}", DAer.StrSys4CurrentTime, DAer.StrSys4CurrentVersion, DAer.StrSys4CurrentShopCode, DAer.CurrentTime);
			// Running the static constructor here makes sure the log exists before it is read.
			RuntimeHelpers.RunClassConstructor(typeof(SmsAreaRanges).TypeHandle);
			Console.WriteLine("SMS log: {0}", File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Wellario.Common.Device.SMS.log")).Last());
		}
	}
}

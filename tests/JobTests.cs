/*
 * Checks the data access setup against the test program's configuration: connection parts from the
 * App string, names derived from model classes, procedure settings read from SPConfig.xml, and the
 * SMS type's one-time logging. The Shop and Order classes only supply type names.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Wellario.Common.DataAccess;
using Wellario.Common.Device.SMS;
using Xunit;

namespace Tests
{
	public class Shop { }
	public class Order { }

	public class JobTests
	{
		[Fact]
		public void ConnectionDetailsComeFromAppConfig()
		{
			Assert.Equal(new object[] { "shop01", "Pos", "pos", "pw", false },
				new object[] { DAer.DataSource, DAer.Database, DAer.User, DAer.Password, DAer.IntegratedSecurity });
		}

		[Fact]
		public void TableAndStoredProcedureNamesFollowModelClass()
		{
			Assert.Equal("Shop", DAer.GetTbName(typeof(Shop)));
			Assert.Equal("Order2", DAer.GetSpName(typeof(Order), "2"));
		}

		[Fact]
		public void SPConfigFoundByModelAndStep()
		{
			SPConfig config = SPConfig.Find(typeof(Shop), "1");
			Assert.Equal("Shop1", config.Name);
			Assert.Equal(new[] { "@ShopCode", "@Name" }, config.Parameters.Select(p => p.Name));
			Assert.Equal(new[] { DbType.Int64, DbType.String }, config.Parameters.Select(p => p.DbType));
			// A step with no entry gives null rather than an exception.
			Assert.Null(SPConfig.Find(typeof(Shop), "9"));
		}

		[Fact]
		public void SmsSetupLogsRangesOnce()
		{
			string log = Path.Combine(AppContext.BaseDirectory, "Wellario.Common.Device.SMS.log");
			File.Delete(log);
			RuntimeHelpers.RunClassConstructor(typeof(SmsAreaRanges).TypeHandle);
			// A static constructor runs at most once per type, so this second call adds no log
			// line.
			RuntimeHelpers.RunClassConstructor(typeof(SmsAreaRanges).TypeHandle);
			string line = Assert.Single(File.ReadAllLines(log));
			Assert.Contains("16-55, 56-87", line);
		}
	}
}

/*
 * Reads the App connection string once, on first use of the type, and keeps its parts. A model's
 * table name is the text after the last dot of its full name, cached per full name. A procedure
 * name adds the step text to that table name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;

namespace Wellario.Common.DataAccess
{
	public partial class DAer
	{
		/// <summary>
		/// 读取 调用程序配置文件中 名为 App 的连接字符串
		/// </summary>
		static DAer()
		{
			mModelFullName2TableNames = new Dictionary<string, string>();
			connAppString = ConfigurationManager.ConnectionStrings["App"].ConnectionString;
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connAppString);
			connDataSource = builder.DataSource;
			mDatabase = builder.InitialCatalog;
			mUser = builder.UserID;
			mPassword = builder.Password;
			mIntegratedSecurity = builder.IntegratedSecurity;
		}

		/// <summary>
		/// 表名 即 模型类名: 类型名的最后一段, 每个模型只算一次
		/// </summary>
		public static string GetTbName(string modelFullName)
		{
			string tbName;
			if (!mModelFullName2TableNames.TryGetValue(modelFullName, out tbName))
			{
				// For Tests.Shop the last dot is at index 5, so Shop remains; with no dot, -1 + 1
				// gives 0 and the whole name is kept.
				tbName = modelFullName.Substring(modelFullName.LastIndexOf('.') + 1);
				mModelFullName2TableNames[modelFullName] = tbName;
			}
			return tbName;
		}

		/// <summary>
		/// 存储过程名 = 表名 + 步骤
		/// </summary>
		public static string GetSpName(string modelFullName, string strStepNum)
		{
			return GetTbName(modelFullName) + strStepNum;
		}
	}
}

/*
 * Holds process-wide data-access settings in static fields: connection details, database name,
 * credentials and a client shop code. All of them are exposed through read-only properties except
 * the shop code, which any caller can set. The class also returns fixed operation-name and
 * system-key strings. It maps a model Type to a table or stored-procedure name by passing the
 * type's string form to the string-based overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace Wellario.Common.DataAccess
{
	public partial class DAer
	{
		private const int mCommandTimeoutSeconds = 300;	// 设置 命令超时 为5分钟

		private static IDictionary<string, string> mModelFullName2TableNames;
		private static string connAppString;
		private static string connBaseString;
		private static string connDataSource;
		private static string mDatabase;
		private static string mDatabaseName;
        private static Boolean mIntegratedSecurity;
        private static string mPassword;
        private static string mUser;
		private static Int64 mApp_ShopCode;
		private static IDictionary<string, string> mEMSCheckConstraints;

		public static string CommitOperateStringInsert {
			get { return "Insert"; }
		}

		public static string CommitOperateStringUpdate
		{
			get { return "Update"; }
		}

		public static string CommitOperateStringDelete 
		{
			get { return "Delete"; }
		}

		/// <summary>
		/// Type.ToString() gives the namespace-qualified type name, so the lookup is keyed on that
		/// text; for a generic type the text also carries the bracketed type arguments.
		/// </summary>
		public static string GetTbName(Type modelType)
		{
			return GetTbName(modelType.ToString());
        }

		public static string GetSpName(Type modelType, string strStepNum)
		{
			return GetSpName(modelType.ToString(), strStepNum);
		}

		public static string DataSource
		{
			get { return connDataSource; }
		}

		public static string Database
		{
			get { return mDatabase; }
		}

        /// <summary> 
        /// 用户名 
        /// </summary> 
        public static string User
        {
            get { return mUser; }
        }

        /// <summary> 
        /// 密码 
        /// </summary> 
        public static string Password
        {
            get { return mPassword; }
        }

        public static Boolean IntegratedSecurity
        {
            get { return mIntegratedSecurity; }
        }

		/// <summary>
		/// 获取或设置 客户端门店编码
		/// </summary>
		public static Int64 App_ShopCode
		{
			// The value lives in a static field, so one shop code is shared by all code in the
			// process.
			get
			{
				return DAer.mApp_ShopCode;
			}
			// A set from any caller replaces the shop code seen by every other caller.
			set
			{
				DAer.mApp_ShopCode = value;            
			}
		}

		/// <summary>
		/// 返回本地时间
		/// </summary>
		public static DateTime CurrentTime
		{

			// DateTime.Now follows the machine's time zone and returns Kind Local, so this is not
			// UTC and can jump at daylight-saving changes.
			get { return DateTime.Now; }
		}

        /// <summary>
        /// Each of these getters returns the same fixed key string on every call.
        /// </summary>
        public static string StrSys4CurrentTime
        {
            get { return "Sys4CurrentTime"; }
        }
        public static string StrSys4CurrentVersion
        {
            get { return "Sys4CurrentVersion"; }
        }
        public static string StrSys4CurrentShopCode
        {
            get { return "Sys4CurrentShopCode"; }
        }
	}
}

/*
 * Builds a lookup of stored procedure settings from SPConfig.xml in the program folder, once, on
 * first use. Each SP element gives an entry named by DAer.GetSpName, keyed by model and step
 * joined with a bar, and holding its parameters in file order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Linq;

namespace Wellario.Common.DataAccess
{
    public partial class SPConfig
    {
		/// <summary>
		/// 读取 程序目录下的 SPConfig.xml: 每个 SP 元素 一个存储过程, 每个 Parameter 元素 一个参数
		/// </summary>
		static SPConfig()
		{
			XElement root = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPConfig.xml"));
			foreach (XElement sp in root.Elements("SP"))
			{
				string model = (string)sp.Attribute("Model");
				string step = (string)sp.Attribute("Step");
				SPConfig config = new SPConfig();
				config.name = DAer.GetSpName(model, step);
				config.mParameters = new List<SPParameter>();
				foreach (XElement p in sp.Elements("Parameter"))
					config.mParameters.Add(new SPParameter((string)p.Attribute("Name"), (DbType)Enum.Parse(typeof(DbType), (string)p.Attribute("DbType"))));
				// A repeated model and step replaces the earlier entry.
				dic[model + "|" + step] = config;
			}
		}

		/// <summary>
		/// 没有该模型和步骤的设置时 返回 null
		/// </summary>
		public static SPConfig Find(string typeName, string strStepNum)
		{
			SPConfig config;
			dic.TryGetValue(typeName + "|" + strStepNum, out config);
			return config;
		}
	}
}

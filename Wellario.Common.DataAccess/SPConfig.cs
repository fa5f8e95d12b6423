/*
 * Describes a named stored-procedure configuration and its parameter list; Find by Type forwards
 * the type's FullName and the step number to the string-based overload.
 */
using System;
using System.Collections.Generic;

namespace Wellario.Common.DataAccess
{
    public partial class SPConfig
    {	private static IDictionary<string, SPConfig> dic = new Dictionary<string, SPConfig>();
        private string name;
        public string Name { 
			get { return name; }
		}
        
		private IList<SPParameter> mParameters;
		public IList<SPParameter> Parameters {
			get { return mParameters; }
		}

		public static SPConfig Find(Type type, string strStepNum)
		{
            return Find(type.FullName, strStepNum);
		}
	}
}

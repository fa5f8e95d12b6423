/*
 * Pairs a stored-procedure parameter name with its DbType; the constructor is the only place
 * either is set.
 */
using System.Data;

namespace Wellario.Common.DataAccess
{
    public class SPParameter
    {
		public SPParameter(string name, DbType type)
		{
			this.name = name;
			this.type = type;
		}

		private DbType type;
		public DbType DbType {
			get { return type; }
		}
		private string name;

		public string Name
		{
		    get { return name; }
		}
    }
}

#pragma warning disable 1591

namespace CALLALIN.Models
{
	using System.Data.Linq;

	public class CALLALINDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		public CALLALINDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public CALLALINDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		public CALLALINDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		public CALLALINDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}
	}
}
#pragma warning restore 1591

using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace CALLALIN
{
	public class FPEntities : ObjectContext
	{
        public FPEntities()
            : base("name=FPEntities", "FPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
	
        public FPEntities(string connectionString)
            : base(connectionString, "FPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public FPEntities(EntityConnection connection)
            : base(connection, "FPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    }
}

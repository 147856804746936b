using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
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

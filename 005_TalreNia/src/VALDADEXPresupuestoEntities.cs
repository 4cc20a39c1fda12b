namespace TalreNia
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class VALDADEXPresupuestoEntities : DbContext
    {
        /// <summary>
        /// Reads the connection string named VALDADEXPresupuestoEntities from the application
        /// config, so that entry must exist at runtime.
        /// </summary>
        public VALDADEXPresupuestoEntities()
            : base("name=VALDADEXPresupuestoEntities")
        {
        }
    
        /// <summary>
        /// Throws so the model is never built from these classes; it must come from the mapping
        /// generated against the existing database.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    }
}

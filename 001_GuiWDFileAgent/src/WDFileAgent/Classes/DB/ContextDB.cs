/*
 * Entity Framework context for the State, Info and FileDDD tables, configured by the ContextDB
 * connection entry; OnModelCreating throws, so the model is never built from these classes by
 * convention.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WDFileAgent.Gui
{
    public class ContextDB : DbContext
    {
        public ContextDB() : base("name=ContextDB")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<FileDDD> FileDDD { get; set; }
        public virtual DbSet<Info> Info { get; set; }
        public virtual DbSet<State> State { get; set; }
    }
}

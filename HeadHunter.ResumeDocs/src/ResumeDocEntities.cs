/*
 * Entity Framework context over ResumeDoc and ResumeLog records, configured by the connection
 * string named ResumeDocEntities.
 */
namespace HeadHunter.ResumeDocs
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class ResumeDocEntities : DbContext
    {
        public ResumeDocEntities()
            : base("name=ResumeDocEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks Code First, so the model must come from the metadata named in that connection
            // string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ResumeDoc> ResumeDocs { get; set; }
        public virtual DbSet<ResumeLog> ResumeLogs { get; set; }
    }
}

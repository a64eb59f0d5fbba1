/*
 * Entity Framework context that connects to the database named by the KitIXVONOEntities connection
 * string and exposes a DbSet for each entity class in this namespace, through which those rows are
 * queried and saved. The model is never built from these classes: the Code First hook refuses to
 * run, so the mapping must come from the metadata that the connection string refers to. Saving
 * wraps the base save so that a failure clears the change tracker before the exception propagates,
 * which leaves one long-lived context instance usable for the calls that follow.
 */
namespace Data.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class KitIXVONOEntities : DbContext
    {
        /// <summary>
        /// The connection string named KitIXVONOEntities must exist in the application config, or
        /// creating the context fails.
        /// </summary>
        public KitIXVONOEntities()
            : base("name=KitIXVONOEntities")
        {
        }
    
        /// <summary>
        /// EF calls this only when it tries to derive the model from the classes by convention.
        /// Throwing here stops that, so a schema change must be made in the mapping metadata and
        /// not by adding attributes or fluent configuration to this method.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// A failed save detaches every tracked entity: the repositories keep one context for all
        /// their calls and report a failure as false, so the rejected change must not be retried
        /// by their next save.
        /// </summary>
        public override int SaveChanges()
        {
            try
            {
                // On success this returns the base count of state entries written to the database.
                return base.SaveChanges();
            }
            catch
            {
                // Unchanged entities are detached as well, not only the ones that failed, so every
                // object loaded before the failure is untracked afterwards and later queries on
                // this context return fresh instances.
                foreach (var entry in ChangeTracker.Entries())
                    entry.State = EntityState.Detached;
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // still sees why the save failed, while the tracker is already empty.
                throw;
            }
        }
    
        /// <summary>
        /// DbContext fills each public DbSet property when the context is constructed, so these
        /// setters need no calls from outside.
        /// </summary>
        public virtual DbSet<Contactenos> Contactenos { get; set; }
        public virtual DbSet<Contenido> Contenido { get; set; }
        public virtual DbSet<divipola> divipola { get; set; }
        public virtual DbSet<DocumentoFormacion> DocumentoFormacion { get; set; }
        public virtual DbSet<DocumentoFormacionAnexo> DocumentoFormacionAnexo { get; set; }
        public virtual DbSet<DocumentoTipo> DocumentoTipo { get; set; }
        public virtual DbSet<EstadisticasUso> EstadisticasUso { get; set; }
        public virtual DbSet<EvaluacionRespuestasOpcion> EvaluacionRespuestasOpcion { get; set; }
        public virtual DbSet<Perfil> Perfil { get; set; }
        public virtual DbSet<Pregunta> Pregunta { get; set; }
        public virtual DbSet<Replies> Replies { get; set; }
        public virtual DbSet<RespuestaOpcion> RespuestaOpcion { get; set; }
        public virtual DbSet<Sections> Sections { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<TipoDetalle> TipoDetalle { get; set; }
        public virtual DbSet<TipoPregunta> TipoPregunta { get; set; }
        public virtual DbSet<TipoSolicitud> TipoSolicitud { get; set; }
        public virtual DbSet<Topics> Topics { get; set; }
        public virtual DbSet<UsuarioCurso> UsuarioCurso { get; set; }
        public virtual DbSet<UsuarioPerfil> UsuarioPerfil { get; set; }
        public virtual DbSet<Curso> Curso { get; set; }
        public virtual DbSet<TipoContenido> TipoContenido { get; set; }
        public virtual DbSet<Rol> Rol { get; set; }
        public virtual DbSet<Parametros> Parametros { get; set; }
        public virtual DbSet<AspNetRoles> AspNetRoles { get; set; }
        public virtual DbSet<AspNetUsers> AspNetUsers { get; set; }
        public virtual DbSet<Innovacion> Innovacion { get; set; }
        public virtual DbSet<EspacioOpinion> EspacioOpinion { get; set; }
        public virtual DbSet<Comentarios> Comentarios { get; set; }
        public virtual DbSet<Experiencias> Experiencias { get; set; }
        public virtual DbSet<Unidad> Unidad { get; set; }
        public virtual DbSet<EvaluacionDescripcion> EvaluacionDescripcion { get; set; }
        public virtual DbSet<EvaluacionPregunta> EvaluacionPregunta { get; set; }
        public virtual DbSet<CamposAyuda> CamposAyuda { get; set; }
        public virtual DbSet<FichaEspecializada> FichaEspecializada { get; set; }
        public virtual DbSet<EntidadTerritorial> EntidadTerritorial { get; set; }
        public virtual DbSet<MensajesCorreo> MensajesCorreo { get; set; }
        public virtual DbSet<EvaluacionUsuario> EvaluacionUsuario { get; set; }
        public virtual DbSet<ResultadosPrueba> ResultadosPrueba { get; set; }
        public virtual DbSet<PreguntasEncuesta> PreguntasEncuesta { get; set; }
        public virtual DbSet<RespuestasEncuesta> RespuestasEncuesta { get; set; }
        public virtual DbSet<Videos> Videos { get; set; }
        public virtual DbSet<Usuario> Usuario { get; set; }
        public virtual DbSet<Departamento> Departamento { get; set; }
        public virtual DbSet<Municipio> Municipio { get; set; }
        public virtual DbSet<ManualesTecnicos> ManualesTecnicos { get; set; }
    }
}

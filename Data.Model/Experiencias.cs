/*
 * A user's submitted experience with a description, action taken, impact, recommendation and a
 * file path. It also has an integer estado, feedback text and feedback and publication dates.
 * IdUnidad and IdInnovacion are nullable, so an experience can lack either link.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ExperienciasMetadata))]
    public partial class Experiencias
    {
        public Experiencias()
        {
            // The set starts empty, so a new experience has no MensajesCorreo.
            this.MensajesCorreo = new HashSet<MensajesCorreo>();
        }

        public int IdExperiencia { get; set; }
        public Nullable<int> IdUnidad { get; set; }
        public Nullable<int> IdInnovacion { get; set; }
        /// <summary>
        /// This is a bool, so only two kinds of experience can be represented.
        /// </summary>
        public bool TipoExperiencia { get; set; }
        public string NombreExperiencia { get; set; }
        public string Descripcion { get; set; }
        public string Accion { get; set; }
        public string Impacto { get; set; }
        public string Recomendacion { get; set; }
        public string RutaArchivo { get; set; }
        public int IdUsuario { get; set; }
        public int Estado { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        /// <summary>
        /// This stays null until a feedback time is set, and FechaPublicacion works the same way.
        /// </summary>
        public Nullable<System.DateTime> FechaRetroalimentacion { get; set; }
        public string Retroalimentacion { get; set; }
        public Nullable<System.DateTime> FechaPublicacion { get; set; }
    
        public virtual Innovacion Innovacion { get; set; }
        public virtual Unidad Unidad { get; set; }
        public virtual ICollection<MensajesCorreo> MensajesCorreo { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}

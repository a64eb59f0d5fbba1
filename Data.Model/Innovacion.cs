/*
 * Innovation record under a Unidad with a name, description, CSS style name, paths to a cartilla,
 * a tool and a video, and audit fields. It gathers the Experiencias and MensajesCorreo that refer
 * to it.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(InnovacionMetadata))]
    public partial class Innovacion
    {
        public Innovacion()
        {
            // Both sets start empty, so a new innovation can be filled without null checks.
            this.Experiencias = new HashSet<Experiencias>();
            this.MensajesCorreo = new HashSet<MensajesCorreo>();
        }
    
        public int IdInnovacion { get; set; }
        public int codUnidad { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string estilocss { get; set; }
        public string rutaCartilla { get; set; }
        public string rutaHerramienta { get; set; }
        public string rutaVideo { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        /// <summary>
        /// Estado is a string here, as it is on the evaluation classes.
        /// </summary>
        public string Estado { get; set; }
    
        public virtual ICollection<Experiencias> Experiencias { get; set; }
        public virtual Unidad Unidad { get; set; }
        public virtual ICollection<MensajesCorreo> MensajesCorreo { get; set; }
    }
}

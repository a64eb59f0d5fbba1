/*
 * A unit within a Curso, with a name, description, a cartilla path, up to four video paths, an
 * order byte, a CSS style and a tag. It keeps the Innovacion records under it as a collection.
 */
namespace Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(UnidadMetadata))]
    public partial class Unidad
    {
        public Unidad()
        {
            // The set starts empty, so a new unit has no innovations.
            this.Innovacion = new HashSet<Innovacion>();
        }

        public int idUnidad { get; set; }
        public int idCurso { get; set; }
        public string nombreUnidad { get; set; }
        public string descripcionUnidad { get; set; }
        public string rutaCartilla { get; set; }
        public string rutaVideo { get; set; }
        public string rutaVideo2 { get; set; }
        public string rutaVideo3 { get; set; }
        public string rutaVideo4 { get; set; }
        /// <summary>
        /// This is a byte, so orden can only range from 0 to 255.
        /// </summary>
        public byte orden { get; set; }
        public string estilocss { get; set; }
        public string etiqueta { get; set; }
    
        public virtual Curso Curso { get; set; }
        public virtual ICollection<Innovacion> Innovacion { get; set; }
    }
}

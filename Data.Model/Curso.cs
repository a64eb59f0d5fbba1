/*
 * Course record whose display labels come from CursoMetadata. The MetadataType attribute lets that
 * second class carry the annotations for this partial class.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(CursoMetadata))]
    public partial class Curso
    {
        public int idCurso { get; set; }
        public string nombreCurso { get; set; }
        public string descripcionCurso { get; set; }
        public string tags { get; set; }
        public string rutaImagen { get; set; }
        public string rutaVideo { get; set; }
        public bool esPrivado { get; set; }
        /// <summary>
        /// This is non-nullable, so a course whose date was never set holds DateTime.MinValue.
        /// </summary>
        public System.DateTime fechaCreacion { get; set; }
        public bool vigente { get; set; }
    }
}

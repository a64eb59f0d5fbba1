/*
 * Gives the labels shown for Curso's properties. The attributes attach by property name, so the
 * names here must track Curso's.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel;
    /// <summary>
    /// Acts only as a holder for attributes; Curso's own property types are the ones used for
    /// binding.
    /// </summary>
    public class CursoMetadata
    {
        [DisplayName("Curso")]
        public int idCurso { get; set; }

        [DisplayName("Nombre del curso")]
        public string nombreCurso { get; set; }

        [DisplayName("Descripción del curso")]
        public string descripcionCurso { get; set; }

        [DisplayName("Etiquetas")]
        public string tags { get; set; }

        [DisplayName("Ruta de la imagen del curso")]
        public string rutaImagen { get; set; }

        [DisplayName("Ruta del video del curso")]
        public string rutaVideo { get; set; }

        [DisplayName("Privado")]
        public bool esPrivado { get; set; }
        
        /// <summary>
        /// This has no DisplayFormat, so the date renders with default formatting.
        /// </summary>
        [DisplayName("Fecha creación")]
        public System.DateTime fechaCreacion { get; set; }

        [DisplayName("Vigente")]
        public bool vigente { get; set; }

    }
}

/*
 * Display labels for every scalar property of Unidad, including both ids. It applies no validation
 * attributes.
 */
namespace Data.Model
{
    using System.ComponentModel;
    /// <summary>
    /// It needs only System.ComponentModel because DisplayName is its only attribute.
    /// </summary>
    public class UnidadMetadata
    {
        [DisplayName("Unidad")]
        public int idUnidad { get; set; }

        [DisplayName("Curso")]
        public int idCurso { get; set; }

        [DisplayName("Nombre")]
        public string nombreUnidad { get; set; }

        /// <summary>
        /// Without AllowHtml, this field stays subject to request validation on post.
        /// </summary>
        [DisplayName("Descripción")]
        public string descripcionUnidad { get; set; }

        [DisplayName("Archivo Cartilla")]
        public string rutaCartilla { get; set; }

        [DisplayName("Ruta Video")]
        public string rutaVideo { get; set; }

        [DisplayName("Ruta Video2")]
        public string rutaVideo2 { get; set; }

        [DisplayName("Ruta Video3")]
        public string rutaVideo3 { get; set; }

        [DisplayName("Ruta Video4")]
        public string rutaVideo4 { get; set; }

        
        [DisplayName("Orden")]
        public byte orden { get; set; }

        [DisplayName("Estilo")]
        public string estilocss { get; set; }

        [DisplayName("Etiqueta")]
        public string etiqueta { get; set; }

    }
}

/*
 * Makes Nombre, Descripcion and RutaArchivo required, and lets a posted Descripcion contain HTML.
 */
namespace Data.Model
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    public class FichaEspecializadaMetadata
    {
        /// <summary>
        /// Nombre has no DisplayName, so its label is the property name.
        /// </summary>
        [Required]
        public string Nombre { get; set; }

        [Required]
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }

        [Required]
        [DisplayName("Ruta Archivo")]
        public string RutaArchivo { get; set; }
    }
}

/*
 * Labels for Innovacion's fields. Only Descripcion is HTML-enabled, and no field is marked
 * required.
 */
namespace Data.Model
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    public class InnovacionMetadata
    {
        [DisplayName("Unidad")]
        public int codUnidad { get; set; }

        [DisplayName("Nombre Innovación")]
        public string Nombre { get; set; }

        /// <summary>
        /// Because of AllowHtml, a posted Descripcion that contains markup passes request
        /// validation.
        /// </summary>
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }

        [DisplayName("Estilo")]
        public string estilocss { get; set; }

        [DisplayName("Archivo Cartilla")]
        public string rutaCartilla { get; set; }

        [DisplayName("Archivo Herramienta")]
        public string rutaHerramienta { get; set; }

        [DisplayName("Ruta Video")]
        public string rutaVideo { get; set; }
    }
}

/*
 * Labels ManualesTecnicos and allows HTML in its description. Categoria and the id have no
 * annotations.
 */
namespace Data.Model
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    public class ManualesTecnicosMetadata
    {
        [DisplayName("Título")]
        public string Titulo { get; set; }

        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }

        [DisplayName("Ruta de Archivo")]
        public string RutaArchivo { get; set; }

        [DisplayName("Orden")]
        public int Orden { get; set; }
    }
}

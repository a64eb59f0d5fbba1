/*
 * Labels the three text fields of Parametros.
 */
namespace Data.Model
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;

    public class ParametrosMetadata
    {
        [DisplayName("Parámetro")]
        public string NombreParametro { get; set; }

        [DisplayName("Descripción")]
        public string Descripcion { get; set; }

        /// <summary>
        /// A posted ValorParametro that contains HTML tags is not rejected by request validation.
        /// </summary>
        [AllowHtml]
        [DisplayName("Valor")]
        public string ValorParametro { get; set; }
    }
}

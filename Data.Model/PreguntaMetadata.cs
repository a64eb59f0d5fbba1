/*
 * Marks the order, question text and answer of Pregunta as required, and lets the answer carry
 * HTML.
 */
namespace Data.Model
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    public class PreguntaMetadata
    {
        /// <summary>
        /// On forms, Secuencia is labeled Orden.
        /// </summary>
        [Required]
        [DisplayName("Orden")]
        public int Secuencia { get; set; }

        [Required]
        [DisplayName("Pregunta")]
        public string Pregunta1 { get; set; }

        [Required]
        [AllowHtml]
        [DisplayName("Respuesta")]
        public string SeleccionRespuesta { get; set; }
    }
}

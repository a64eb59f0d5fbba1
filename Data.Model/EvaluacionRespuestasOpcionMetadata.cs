/*
 * Labels, month-first date formats and a 0-to-1 range check for EvaluacionRespuestasOpcion.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class EvaluacionRespuestasOpcionMetadata
    {
        [DisplayName("Respuesta a preguntas")]
        public int IdEvaluacionRespuestasOpcion { get; set; }
        [DisplayName("Descripción de la evaluación")]
        public int codEvalucacionDescripcion { get; set; }
        [DisplayName("Pregunta")]
        public int codEvaluacionPregunta { get; set; }
        [DisplayName("Opcion")]
        public string Opcion { get; set; }
        [DisplayName("Valor opción")]
        public int ValorOpcion { get; set; }
        [DisplayName("Orden")]
        public int Orden { get; set; }

        /// <summary>
        /// The range is inclusive, so 0 and 1 pass, while 2 or -1 fail validation with the
        /// attribute's default message.
        /// </summary>
        [DisplayName("Correcta")]
        [Range(0,1)]   
        public int Correcta { get; set; }

        [DisplayName("Creado por")]
        public string CreadoPor { get; set; }
        /// <summary>
        /// The month-first format applies in display templates only, because edit mode keeps the
        /// raw value.
        /// </summary>
        [DisplayName("Fecha creación")]
        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime FechaCreacion { get; set; }
        [DisplayName("Modificado por")]
        public string ModificadoPor { get; set; }
        [DisplayName("Fecha modificación")]
        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime FechaModificacion { get; set; }
        /// <summary>
        /// Without a DisplayName, Estado is labeled by its property name.
        /// </summary>
        public string Estado { get; set; }
    }
}

/*
 * Labels for EvaluacionPregunta's fields, plus a month-first display format for its two dates.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    public class EvaluacionPreguntaMetadata
    {
        [DisplayName("Pregunta de la evaluación")]
        public int IdEvaluacionPregunta { get; set; }
        [DisplayName("Descripción de la pregunta")]
        public string DescripcionPregunta { get; set; }
        [DisplayName("Descripción de la evaluación")]
        public int codEvaluacionDescripcion { get; set; }
        [DisplayName("Creado por")]
        public string CreadoPor { get; set; }
        /// <summary>
        /// This shows day 3 of month 7 as 07/03 followed by the four-digit year, and drops the time
        /// of day. ApplyFormatInEditMode is not set, so editors show the unformatted value.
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
        /// Estado has no DisplayName, so its property name is used as the label.
        /// </summary>
        public string Estado { get; set; }

    }
}

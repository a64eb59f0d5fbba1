/*
 * One evaluation question, linked through codEvaluacionDescripcion. It holds the question text, a
 * type code, a fixed flag, an error text and audit fields, and keeps its answer options as a
 * collection.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(EvaluacionPreguntaMetadata))]
    public partial class EvaluacionPregunta
    {
        public EvaluacionPregunta()
        {
            // The set starts empty, so options can be added to a new question directly.
            this.EvaluacionRespuestasOpcion = new HashSet<EvaluacionRespuestasOpcion>();
        }

        public int IdEvaluacionPregunta { get; set; }
        public string DescripcionPregunta { get; set; }
        public int codEvaluacionDescripcion { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string Estado { get; set; }
        public bool EsFija { get; set; }
        public string TextoError { get; set; }
        public int TipoPregunta { get; set; }

        public virtual ICollection<EvaluacionRespuestasOpcion> EvaluacionRespuestasOpcion { get; set; }
    }
}

/*
 * Describes one evaluation tied to a Unidad: name, objective, structure, duration, question count,
 * minimum score and conditions, plus audit fields. It keeps its questions and answer options as
 * collections. Its labels and HTML allowance come from EvaluacionDescripcionMetadata.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(EvaluacionDescripcionMetadata))]
    public partial class EvaluacionDescripcion
    {
        public EvaluacionDescripcion()
        {
            // Both sets start empty, so code can enumerate or add to them on a new instance
            // without a null check.
            this.EvaluacionRespuestasOpcion = new HashSet<EvaluacionRespuestasOpcion>();
            this.EvaluacionPregunta = new HashSet<EvaluacionPregunta>();
        }
    
        public int IdEvaluacionDescripcion { get; set; }
        public int codUnidad { get; set; }
        public string NombrePrueba { get; set; }
        public string Objetivo { get; set; }
        public string Estructura { get; set; }
        /// <summary>
        /// This is a decimal, so fractional values such as 1.5 are allowed. The metadata labels it
        /// in minutes.
        /// </summary>
        public decimal duracion { get; set; }
        public int CantidadPreguntas { get; set; }
        public int PuntajeMinimo { get; set; }
        public string Condiciones { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        /// <summary>
        /// Estado is a string here, unlike the integer Estado on Usuario and Experiencias.
        /// </summary>
        public string Estado { get; set; }
    
        public virtual Unidad Unidad { get; set; }
        public virtual ICollection<EvaluacionRespuestasOpcion> EvaluacionRespuestasOpcion { get; set; }
        public virtual ICollection<EvaluacionPregunta> EvaluacionPregunta { get; set; }
    }
}

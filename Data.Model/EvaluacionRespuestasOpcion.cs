/*
 * One answer option for an evaluation question: its text, a value, a display order, a Correcta
 * flag held as an int, and audit fields. It links to EvaluacionUsuario records through a
 * collection.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(EvaluacionRespuestasOpcionMetadata))]
    public partial class EvaluacionRespuestasOpcion
    {
        public EvaluacionRespuestasOpcion()
        {
            // The set starts empty, so a new option has no linked EvaluacionUsuario entries.
            this.EvaluacionUsuario = new HashSet<EvaluacionUsuario>();
        }

        public int IdEvaluacionRespuestasOpcion { get; set; }
        public int codEvalucacionDescripcion { get; set; }
        public int codEvaluacionPregunta { get; set; }
        public string Opcion { get; set; }
        public int ValorOpcion { get; set; }
        public int Orden { get; set; }
        /// <summary>
        /// This is stored as an int, and the metadata limits accepted values to 0 and 1.
        /// </summary>
        public int Correcta { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string Estado { get; set; }

        public virtual ICollection<EvaluacionUsuario> EvaluacionUsuario { get; set; }
    }
}

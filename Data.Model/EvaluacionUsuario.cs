/*
 * Row of the EvaluacionUsuario set tying a codUsuario to a codEvaluacionRespuestaOpcion, with the
 * selection date, integer Definitiva and Calificacion values, a string Estado, and creation and
 * modification audit fields.
 */
namespace Data.Model
{
    using System;
    
    public partial class EvaluacionUsuario
    {
        public int IdEvaluacionPresentacion { get; set; }
        public int codUsuario { get; set; }
        public int codEvaluacionRespuestaOpcion { get; set; }
        public System.DateTime FechaSeleccion { get; set; }
        public int Definitiva { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string Estado { get; set; }
        public int Calificacion { get; set; }
    
        /// <summary>
        /// Virtual, so EF can load it through a proxy when lazy loading is on.
        /// </summary>
        public virtual EvaluacionRespuestasOpcion EvaluacionRespuestasOpcion { get; set; }
    }
}

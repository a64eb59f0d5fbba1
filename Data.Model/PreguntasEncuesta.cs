/*
 * Row of the PreguntasEncuesta set: a question text with integer TipoPregunta, MaximaCalificacion
 * and Orden, and the RespuestasEncuesta rows that answer it.
 */
namespace Data.Model
{
    using System.Collections.Generic;
    
    public partial class PreguntasEncuesta
    {
        public PreguntasEncuesta()
        {
            // An empty set at the start lets answers be added without a null check.
            this.RespuestasEncuesta = new HashSet<RespuestasEncuesta>();
        }
    
        public int idPreguntaEncuesta { get; set; }
        public string Pregunta { get; set; }
        public int TipoPregunta { get; set; }
        public int MaximaCalificacion { get; set; }
        public int Orden { get; set; }
    
        public virtual ICollection<RespuestasEncuesta> RespuestasEncuesta { get; set; }
    }
}

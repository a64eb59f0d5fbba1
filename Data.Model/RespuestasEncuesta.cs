/*
 * Row of the RespuestasEncuesta set storing one user's answer to a PreguntasEncuesta as a nullable
 * ValorCalificacion or as ValorAbierta text, with its registration date.
 */
namespace Data.Model
{
    using System;
    
    public partial class RespuestasEncuesta
    {
        public int idRespuestaEncuesta { get; set; }
        public int idPreguntaEncuesta { get; set; }
        public int idUsuario { get; set; }
        public Nullable<int> ValorCalificacion { get; set; }
        public string ValorAbierta { get; set; }
        public System.DateTime FechaRegistro { get; set; }
    
        public virtual PreguntasEncuesta PreguntasEncuesta { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}

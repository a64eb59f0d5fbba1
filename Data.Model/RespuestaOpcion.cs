/*
 * Row of the RespuestaOpcion set: an answer text for codPregunta with its orden, an integer
 * correcta marker, an estado and a creation date.
 */
namespace Data.Model
{
    using System;
    
    public partial class RespuestaOpcion
    {
        public int IdRespuestaOpcion { get; set; }
        public int codPregunta { get; set; }
        public string respuestaPregunta { get; set; }
        public int orden { get; set; }
        public int correcta { get; set; }
        public System.DateTime fechaCreacion { get; set; }
        public int estado { get; set; }
    }
}

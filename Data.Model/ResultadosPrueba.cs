/*
 * Row of the ResultadosPrueba set with a user's Porcentaje and Aprobado outcome for an
 * IdEvaluacionDescripcion and codUnidad, a string Estado and FechaCierre.
 */
namespace Data.Model
{
    using System;
    
    public partial class ResultadosPrueba
    {
        public int idResultados { get; set; }
        public int codUsuario { get; set; }
        public string Estado { get; set; }
        public int IdEvaluacionDescripcion { get; set; }
        public int codUnidad { get; set; }
        public int Porcentaje { get; set; }
        public bool Aprobado { get; set; }
        public System.DateTime FechaCierre { get; set; }
    }
}

/*
 * Comment row: a mensaje from one Usuario in one EspacioOpinion, with a non-nullable creation time
 * and an integer Estado.
 */
namespace Data.Model
{
    using System;
    
    public partial class Comentarios
    {
        public int idComentario { get; set; }
        public int IdEspacioOpinion { get; set; }
        public int IdUsuario { get; set; }
        public string mensaje { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public int Estado { get; set; }
    
        public virtual EspacioOpinion EspacioOpinion { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}

/*
 * Row of the EspacioOpinion set: a titled opinion text with a temas string, the owning IdUsuario,
 * a creation date and an estado, plus navigation to its Usuario and its Comentarios.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class EspacioOpinion
    {
        public EspacioOpinion()
        {
            // Starting with an empty set lets comments be added to a new instance before it is
            // saved, with no null check.
            this.Comentarios = new HashSet<Comentarios>();
        }
    
        public int IdEspacioOpinion { get; set; }
        public string titulo { get; set; }
        public string opinion { get; set; }
        public string temas { get; set; }
        public int IdUsuario { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public int estado { get; set; }
    
        public virtual ICollection<Comentarios> Comentarios { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}

/*
 * Row of the MensajesCorreo set: a message text from a sending to a receiving user id, with a
 * registration date, a Leido flag and FechaLeido, tied to an Experiencias record and optionally to
 * a Unidad and an Innovacion.
 */
namespace Data.Model
{
    using System;
    
    public partial class MensajesCorreo
    {
        public int idMensajeCorreo { get; set; }
        public int idUsuarioRemitente { get; set; }
        public int idUsuarioReceptor { get; set; }
        public Nullable<System.DateTime> FechaRegistro { get; set; }
        public string Mensaje { get; set; }
        public bool Leido { get; set; }
        public Nullable<System.DateTime> FechaLeido { get; set; }
        public int idExperiencia { get; set; }
        public Nullable<int> idUnidad { get; set; }
        public Nullable<int> idInnovacion { get; set; }
    
        public virtual Experiencias Experiencias { get; set; }
        public virtual Innovacion Innovacion { get; set; }
        public virtual Unidad Unidad { get; set; }
        /// <summary>
        /// There are two Usuario navigations for the two user ids, and the model mapping, not these
        /// names, decides which one follows which column.
        /// </summary>
        public virtual Usuario Usuario { get; set; }
        public virtual Usuario Usuario1 { get; set; }
    }
}

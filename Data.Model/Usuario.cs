/*
 * Platform user profile with department and municipality codes, names, a role code with a
 * free-text other role, phone, email, audit fields and an integer Estado. It also holds the
 * comments, opinion spaces, experiences and survey answers tied to the user, plus two separate
 * MensajesCorreo collections.
 */
namespace Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    [MetadataType(typeof(UsuarioMetadata))]
    public partial class Usuario
    {
        public Usuario()
        {
            // All six sets start empty, so code can read or add to them on a new user without a
            // null check.
            this.Comentarios = new HashSet<Comentarios>();
            this.EspacioOpinion = new HashSet<EspacioOpinion>();
            this.Experiencias = new HashSet<Experiencias>();
            this.MensajesCorreo = new HashSet<MensajesCorreo>();
            // This is a second MensajesCorreo set kept apart from the first, so mail records
            // relate to a user through two distinct collections.
            this.MensajesCorreo1 = new HashSet<MensajesCorreo>();
            this.RespuestasEncuesta = new HashSet<RespuestasEncuesta>();
        }
    
        /// <summary>
        /// The key is named Id_Usuario, while Comentarios and Experiencias carry an IdUsuario
        /// field.
        /// </summary>
        public int Id_Usuario { get; set; }
        /// <summary>
        /// codDepto and codMunicipio are ints, like the matching pair on divipola.
        /// </summary>
        public int codDepto { get; set; }
        public int codMunicipio { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public int codRol { get; set; }
        public string OtroRol { get; set; }
        public string Celular { get; set; }
        public string CorreoElectronico { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string CreadoPor { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public int Estado { get; set; }
    
        public virtual ICollection<Comentarios> Comentarios { get; set; }
        public virtual ICollection<EspacioOpinion> EspacioOpinion { get; set; }
        public virtual ICollection<Experiencias> Experiencias { get; set; }
        public virtual ICollection<MensajesCorreo> MensajesCorreo { get; set; }
        public virtual ICollection<MensajesCorreo> MensajesCorreo1 { get; set; }
        public virtual ICollection<RespuestasEncuesta> RespuestasEncuesta { get; set; }
    }
}

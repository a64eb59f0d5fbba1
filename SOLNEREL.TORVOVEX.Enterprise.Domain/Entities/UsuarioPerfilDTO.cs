/*
 * Serializable data contract for a UsuarioPerfil, with int ids codUsuario and codPerfil, an int
 * estado and an optional fechaCreacion.
 */
using System;
using System.Runtime.Serialization;
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class UsuarioPerfilDTO
    {
        [DataMember]
        public int idUsuarioPerfil { get; set; }
        [DataMember]
        public int codUsuario { get; set; }
        [DataMember]
        public int codPerfil { get; set; }
        [DataMember]
        public int estado { get; set; }
        /// <summary>
        /// Unlike fechaCreacion on TipoSolicitudDTO, this one is nullable, so a missing date stays
        /// null instead of becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> fechaCreacion { get; set; }

        public UsuarioPerfilDTO()
        {
        }

        /// <summary>
        /// Assigns each argument to the property of the same name without checks.
        /// </summary>
        public UsuarioPerfilDTO(int idUsuarioPerfil, int codUsuario, int codPerfil, int estado, DateTime? fechaCreacion)
        {
            this.idUsuarioPerfil = idUsuarioPerfil;
            this.codUsuario = codUsuario;
            this.codPerfil = codPerfil;
            this.estado = estado;
            this.fechaCreacion = fechaCreacion;
        }
    }
}

/*
 * Serializable data contract carrying IdTipoSolicitud, Descripcion, Estado and fechaCreacion. Only
 * properties marked DataMember take part in data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class TipoSolicitudDTO
    {
        [DataMember]
        public int IdTipoSolicitud { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public int Estado { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so it holds DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime fechaCreacion { get; set; }

        public TipoSolicitudDTO()
        {
        }

        public TipoSolicitudDTO(int idTipoSolicitud, string descripcion, int estado, DateTime fechaCreacion)
        {
            IdTipoSolicitud = idTipoSolicitud;
            Descripcion = descripcion;
            Estado = estado;
            this.fechaCreacion = fechaCreacion;
        }
    }
}

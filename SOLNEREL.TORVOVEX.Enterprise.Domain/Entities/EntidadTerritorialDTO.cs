/*
 * Carries an EntidadTerritorial record over a DataContract serializer. EntidadTerritorialAssembler
 * copies all fourteen properties to and from Data.Model.EntidadTerritorial by plain assignment and
 * returns null for a null input. Besides the code and name fields, the type holds creation and
 * modification dates and user strings, an Activo flag and a Timestamp byte array. A new property
 * needs [DataMember] to be serialized and a line in both ToEntity and ToDTO to survive mapping.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class EntidadTerritorialDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string NombreFUT { get; set; }

        /// <summary>
        /// The department and municipality codes are strings here, while divipolaDTO keeps codDepto
        /// and codMunicipio as int, so matching the two needs a conversion, and any leading zeros
        /// in the string are lost as int.
        /// </summary>
        [DataMember]
        public string CodigoDaneDepartamento { get; set; }

        [DataMember]
        public string NombreDaneDepartamento { get; set; }

        [DataMember]
        public string CodigoDaneMunicipio { get; set; }

        [DataMember]
        public string NombreDaneMunicipio { get; set; }

        [DataMember]
        public int TipoEntidadTerritorialId { get; set; }

        [DataMember]
        public DateTime? FechaCreacion { get; set; }

        [DataMember]
        public string UsuarioCreacion { get; set; }

        [DataMember]
        public DateTime? FechaModificacion { get; set; }

        [DataMember]
        public string UsuarioModificacion { get; set; }

        /// <summary>
        /// Nullable, so three states pass through the assembler unchanged: true, false, and null
        /// when no value is set.
        /// </summary>
        [DataMember]
        public bool? Activo { get; set; }

        /// <summary>
        /// Arrays are reference types, so both assembler directions hand over the same byte array
        /// rather than a copy, and changing its bytes on one side changes the other.
        /// </summary>
        [DataMember]
        public byte[] Timestamp { get; set; }

        [DataMember]
        public string Dominio { get; set; }


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EntidadTerritorialDTO()
        {
        }

        /// <summary>
        /// Constructor with parameters for all properties.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nombreFUT"></param>
        /// <param name="codigoDaneDepartamento"></param>
        /// <param name="nombreDaneDepartamento"></param>
        /// <param name="codigoDaneMunicipio"></param>
        /// <param name="nombreDaneMunicipio"></param>
        /// <param name="tipoEntidadTerritorialId"></param>
        /// <param name="fechaCreacion"></param>
        /// <param name="usuarioCreacion"></param>
        /// <param name="fechaModificacion"></param>
        /// <param name="usuarioModificacion"></param>
        /// <param name="activo"></param>
        /// <param name="timestamp"></param>
        /// <param name="dominio"></param>
        public EntidadTerritorialDTO(int id, string nombreFUT, string codigoDaneDepartamento, string nombreDaneDepartamento, string codigoDaneMunicipio, string nombreDaneMunicipio, int tipoEntidadTerritorialId, DateTime? fechaCreacion, string usuarioCreacion, DateTime? fechaModificacion, string usuarioModificacion, bool? activo, byte[] timestamp, string dominio)
        {
            this.Id = id;
            this.NombreFUT = nombreFUT;
            this.CodigoDaneDepartamento = codigoDaneDepartamento;
            this.NombreDaneDepartamento = nombreDaneDepartamento;
            this.CodigoDaneMunicipio = codigoDaneMunicipio;
            this.NombreDaneMunicipio = nombreDaneMunicipio;
            this.TipoEntidadTerritorialId = tipoEntidadTerritorialId;
            this.FechaCreacion = fechaCreacion;
            this.UsuarioCreacion = usuarioCreacion;
            this.FechaModificacion = fechaModificacion;
            this.UsuarioModificacion = usuarioModificacion;
            this.Activo = activo;
            this.Timestamp = timestamp;
            this.Dominio = dominio;
        }
    }
}

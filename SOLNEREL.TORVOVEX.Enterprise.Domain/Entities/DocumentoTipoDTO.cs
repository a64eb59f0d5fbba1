/*
 * Carries a DocumentoTipo record over a DataContract serializer, and DocumentoTipoAssembler copies
 * its five properties to and from Data.Model.DocumentoTipo, passing a null input through as null.
 * ToEntities and ToDTOs convert lists element by element.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class DocumentoTipoDTO
    {
        [DataMember]
        public int idDocumentoTipo { get; set; }

        [DataMember]
        public string descripcion { get; set; }

        [DataMember]
        public int estado { get; set; }

        /// <summary>
        /// Copied as text with no format check in either assembler direction, so whatever string
        /// the entity holds reaches callers unchanged.
        /// </summary>
        [DataMember]
        public string extension { get; set; }

        [DataMember]
        public DateTime? fechaCreacion { get; set; }


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DocumentoTipoDTO()
        {
        }

        /// <summary>
        /// Constructor with parameters for all properties.
        /// </summary>
        /// <param name="idDocumentoTipo"></param>
        /// <param name="descripcion"></param>
        /// <param name="estado"></param>
        /// <param name="extension"></param>
        /// <param name="fechaCreacion"></param>
        public DocumentoTipoDTO(int idDocumentoTipo, string descripcion, int estado, string extension, DateTime? fechaCreacion)
        {
            this.idDocumentoTipo = idDocumentoTipo;
            this.descripcion = descripcion;
            this.estado = estado;
            this.extension = extension;
            this.fechaCreacion = fechaCreacion;
        }
    }
}

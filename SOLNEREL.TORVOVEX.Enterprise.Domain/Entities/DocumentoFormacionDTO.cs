/*
 * Carries a DocumentoFormacion record over a DataContract serializer. DocumentoFormacionAssembler
 * maps its five properties to and from Data.Model.DocumentoFormacion by plain assignment and
 * returns null for a null input. Only members marked [DataMember] are serialized, so a new
 * property needs that attribute and a matching line in both ToEntity and ToDTO.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class DocumentoFormacionDTO
    {
        [DataMember]
        public int idDocumentacion { get; set; }

        [DataMember]
        public string descripcion { get; set; }

        /// <summary>
        /// Holds only the numeric key of a document type; the assembler copies the number and
        /// builds no DocumentoTipoDTO for it.
        /// </summary>
        [DataMember]
        public int codDocumentoTipo { get; set; }

        [DataMember]
        public int estado { get; set; }

        [DataMember]
        public DateTime? fechaCreacion { get; set; }


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DocumentoFormacionDTO()
        {
        }

        /// <summary>
        /// Constructor with parameters for all properties.
        /// </summary>
        /// <param name="idDocumentacion"></param>
        /// <param name="descripcion"></param>
        /// <param name="codDocumentoTipo"></param>
        /// <param name="estado"></param>
        /// <param name="fechaCreacion"></param>
        public DocumentoFormacionDTO(int idDocumentacion, string descripcion, int codDocumentoTipo, int estado, DateTime? fechaCreacion)
        {
            this.idDocumentacion = idDocumentacion;
            this.descripcion = descripcion;
            this.codDocumentoTipo = codDocumentoTipo;
            this.estado = estado;
            this.fechaCreacion = fechaCreacion;
        }
    }
}

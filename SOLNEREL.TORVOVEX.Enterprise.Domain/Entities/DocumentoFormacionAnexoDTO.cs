/*
 * Carries a DocumentoFormacionAnexo record over a DataContract serializer, and
 * DocumentoFormacionAnexoAssembler copies its eight properties to and from
 * Data.Model.DocumentoFormacionAnexo one by one. ToEntity and ToDTO return null for a null input,
 * and the list versions convert the elements in order. A new property is serialized only if it has
 * [DataMember], and it reaches the entity only if both assembler methods also copy it.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class DocumentoFormacionAnexoDTO
    {
        [DataMember]
        public int idAnexosDocumento { get; set; }

        [DataMember]
        public int codDocumentacion { get; set; }

        [DataMember]
        public string nombreAnexo { get; set; }

        [DataMember]
        public string descripcionAnexo { get; set; }

        [DataMember]
        public string rutaAnexo { get; set; }

        [DataMember]
        public string guidAnexo { get; set; }

        [DataMember]
        public int estado { get; set; }

        /// <summary>
        /// Nullable, so a record without a creation date serializes and maps as null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? fechaCreacion { get; set; }


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DocumentoFormacionAnexoDTO()
        {
        }

        /// <summary>
        /// Constructor with parameters for all properties.
        /// </summary>
        /// <param name="idAnexosDocumento"></param>
        /// <param name="codDocumentacion"></param>
        /// <param name="nombreAnexo"></param>
        /// <param name="descripcionAnexo"></param>
        /// <param name="rutaAnexo"></param>
        /// <param name="guidAnexo"></param>
        /// <param name="estado"></param>
        /// <param name="fechaCreacion"></param>
        public DocumentoFormacionAnexoDTO(int idAnexosDocumento, int codDocumentacion, string nombreAnexo, string descripcionAnexo, string rutaAnexo, string guidAnexo, int estado, DateTime? fechaCreacion)
        {
            // Assigns every property, so the result matches what the assembler's ToDTO builds
            // field by field.
            this.idAnexosDocumento = idAnexosDocumento;
            this.codDocumentacion = codDocumentacion;
            this.nombreAnexo = nombreAnexo;
            this.descripcionAnexo = descripcionAnexo;
            this.rutaAnexo = rutaAnexo;
            this.guidAnexo = guidAnexo;
            this.estado = estado;
            this.fechaCreacion = fechaCreacion;
        }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Converts training documents between the stored model and the payload. It copies only the
    /// five scalar fields; annexes are not carried and go through their own assembler.
    /// </summary>
    public static class DocumentoFormacionAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.DocumentoFormacion ToEntity(this DocumentoFormacionDTO dto)
        {
            // A null payload returns null, and no exception is thrown.
            if (dto == null) { return null; }

            // A new record is created each time. Only codDocumentoTipo links it to its type, as a
            // bare id.
            Data.Model.DocumentoFormacion e = new Data.Model.DocumentoFormacion();
            e.idDocumentacion = dto.idDocumentacion;
            e.descripcion = dto.descripcion;
            e.codDocumentoTipo = dto.codDocumentoTipo;
            e.estado = dto.estado;
            e.fechaCreacion = dto.fechaCreacion;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static DocumentoFormacionDTO ToDTO(this Data.Model.DocumentoFormacion entity)
        {
            // A null record returns null.
            if (entity == null) { return null; }

            DocumentoFormacionDTO e = new DocumentoFormacionDTO();
            e.idDocumentacion = entity.idDocumentacion;
            e.descripcion = entity.descripcion;
            e.codDocumentoTipo = entity.codDocumentoTipo;
            e.estado = entity.estado;
            e.fechaCreacion = entity.fechaCreacion;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.DocumentoFormacion> ToEntities(this IEnumerable<DocumentoFormacionDTO> dtos)
        {
            // A null sequence gives null, and an empty one gives an empty list. Conversion runs
            // immediately because of ToList.
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<DocumentoFormacionDTO> ToDTOs(this IEnumerable<Data.Model.DocumentoFormacion> entities)
        {
            if (entities == null) { return null; }

            // Null items in the source become null entries in the result.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

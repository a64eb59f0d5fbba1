using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Converts training-document annexes between the stored model and the payload. Both directions
    /// copy the same eight fields, so a new field must be added to both methods.
    /// </summary>
    public static class DocumentoFormacionAnexoAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.DocumentoFormacionAnexo ToEntity(this DocumentoFormacionAnexoDTO dto)
        {
            // A null payload maps to null and does not throw.
            if (dto == null) { return null; }

            // A fresh record is created, so the caller owns it and must attach it to a data
            // context before any save.
            Data.Model.DocumentoFormacionAnexo e = new Data.Model.DocumentoFormacionAnexo();
            e.idAnexosDocumento = dto.idAnexosDocumento;
            e.codDocumentacion = dto.codDocumentacion;
            e.nombreAnexo = dto.nombreAnexo;
            e.descripcionAnexo = dto.descripcionAnexo;
            e.rutaAnexo = dto.rutaAnexo;
            // guidAnexo is copied as text without checking its format.
            e.guidAnexo = dto.guidAnexo;
            e.estado = dto.estado;
            // The nullable creation date is copied as is, so null stays null and is not replaced
            // with the current time.
            e.fechaCreacion = dto.fechaCreacion;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static DocumentoFormacionAnexoDTO ToDTO(this Data.Model.DocumentoFormacionAnexo entity)
        {
            if (entity == null) { return null; }

            DocumentoFormacionAnexoDTO e = new DocumentoFormacionAnexoDTO();
            e.idAnexosDocumento = entity.idAnexosDocumento;
            e.codDocumentacion = entity.codDocumentacion;
            e.nombreAnexo = entity.nombreAnexo;
            e.descripcionAnexo = entity.descripcionAnexo;
            e.rutaAnexo = entity.rutaAnexo;
            e.guidAnexo = entity.guidAnexo;
            e.estado = entity.estado;
            e.fechaCreacion = entity.fechaCreacion;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.DocumentoFormacionAnexo> ToEntities(this IEnumerable<DocumentoFormacionAnexoDTO> dtos)
        {
            // A null sequence gives null, and an empty one gives an empty list. Null items are
            // kept as null entries.
            if (dtos == null) { return null; }

            // The conversion is materialized at once instead of being left as a deferred query.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<DocumentoFormacionAnexoDTO> ToDTOs(this IEnumerable<Data.Model.DocumentoFormacionAnexo> entities)
        {
            if (entities == null) { return null; }

            // Same rules in the other direction: null in gives null out, and the result is a
            // separate list.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Converts document types between the stored model and the payload, copying the same five
    /// fields in each direction.
    /// </summary>
    public static class DocumentoTipoAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.DocumentoTipo ToEntity(this DocumentoTipoDTO dto)
        {
            // A null payload returns null instead of throwing.
            if (dto == null) { return null; }

            // A fresh record is built, and the caller decides whether and how to persist it.
            Data.Model.DocumentoTipo e = new Data.Model.DocumentoTipo();
            e.idDocumentoTipo = dto.idDocumentoTipo;
            e.descripcion = dto.descripcion;
            e.estado = dto.estado;
            // extension is copied as text with no normalization of case or of a leading dot.
            e.extension = dto.extension;
            e.fechaCreacion = dto.fechaCreacion;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static DocumentoTipoDTO ToDTO(this Data.Model.DocumentoTipo entity)
        {
            // A null record returns null.
            if (entity == null) { return null; }

            DocumentoTipoDTO e = new DocumentoTipoDTO();
            e.idDocumentoTipo = entity.idDocumentoTipo;
            e.descripcion = entity.descripcion;
            e.estado = entity.estado;
            e.extension = entity.extension;
            e.fechaCreacion = entity.fechaCreacion;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.DocumentoTipo> ToEntities(this IEnumerable<DocumentoTipoDTO> dtos)
        {
            // A null sequence gives null, and an empty sequence gives an empty list. ToList
            // materializes the result right away.
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<DocumentoTipoDTO> ToDTOs(this IEnumerable<Data.Model.DocumentoTipo> entities)
        {
            if (entities == null) { return null; }

            // Null items are carried through as null entries.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Converts territorial entities between the stored model and the payload. Both directions copy
    /// the same fourteen fields, including the audit columns and Timestamp, so a field missed on
    /// either side is lost on a round trip.
    /// </summary>
    public static class EntidadTerritorialAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.EntidadTerritorial ToEntity(this EntidadTerritorialDTO dto)
        {
            // A null payload returns null and does not throw.
            if (dto == null) { return null; }

            // A new record is created each time. Because Id and Timestamp are copied from the
            // payload, the record describes an existing row rather than a blank one.
            Data.Model.EntidadTerritorial e = new Data.Model.EntidadTerritorial();
            e.Id = dto.Id;
            e.NombreFUT = dto.NombreFUT;
            // The department and municipality codes are strings on both sides, so leading zeros
            // are kept.
            e.CodigoDaneDepartamento = dto.CodigoDaneDepartamento;
            e.NombreDaneDepartamento = dto.NombreDaneDepartamento;
            e.CodigoDaneMunicipio = dto.CodigoDaneMunicipio;
            e.NombreDaneMunicipio = dto.NombreDaneMunicipio;
            e.TipoEntidadTerritorialId = dto.TipoEntidadTerritorialId;
            e.FechaCreacion = dto.FechaCreacion;
            e.UsuarioCreacion = dto.UsuarioCreacion;
            e.FechaModificacion = dto.FechaModificacion;
            e.UsuarioModificacion = dto.UsuarioModificacion;
            e.Activo = dto.Activo;
            // The byte array reference is assigned, not cloned, so the record and the payload
            // share the same array.
            e.Timestamp = dto.Timestamp;
            e.Dominio = dto.Dominio;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static EntidadTerritorialDTO ToDTO(this Data.Model.EntidadTerritorial entity)
        {
            // A null record returns null.
            if (entity == null) { return null; }

            EntidadTerritorialDTO e = new EntidadTerritorialDTO();
            e.Id = entity.Id;
            e.NombreFUT = entity.NombreFUT;
            e.CodigoDaneDepartamento = entity.CodigoDaneDepartamento;
            e.NombreDaneDepartamento = entity.NombreDaneDepartamento;
            e.CodigoDaneMunicipio = entity.CodigoDaneMunicipio;
            e.NombreDaneMunicipio = entity.NombreDaneMunicipio;
            e.TipoEntidadTerritorialId = entity.TipoEntidadTerritorialId;
            e.FechaCreacion = entity.FechaCreacion;
            e.UsuarioCreacion = entity.UsuarioCreacion;
            e.FechaModificacion = entity.FechaModificacion;
            e.UsuarioModificacion = entity.UsuarioModificacion;
            e.Activo = entity.Activo;
            // Timestamp is shared by reference here as well, so changing the array's bytes through
            // the payload changes the record's value.
            e.Timestamp = entity.Timestamp;
            e.Dominio = entity.Dominio;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.EntidadTerritorial> ToEntities(this IEnumerable<EntidadTerritorialDTO> dtos)
        {
            // A null sequence gives null, and an empty one gives an empty list. The result is
            // materialized immediately.
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<EntidadTerritorialDTO> ToDTOs(this IEnumerable<Data.Model.EntidadTerritorial> entities)
        {
            if (entities == null) { return null; }

            // Null items stay as null entries at their positions.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

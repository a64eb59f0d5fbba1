/*
 * Extension methods that convert TipoSolicitud between the serializable DTO and the data model
 * entity by copying the same four values in each direction. The list methods call the single-item
 * methods for each element, so both directions share one mapping. A property added to one type
 * must be copied in both ToEntity and ToDTO, or it is lost on a round trip.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class TipoSolicitudAssembler
    {
        public static Data.Model.TipoSolicitud ToEntity(this TipoSolicitudDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.TipoSolicitud();
            entity.IdTipoSolicitud = dto.IdTipoSolicitud;
            entity.Descripcion = dto.Descripcion;
            entity.Estado = dto.Estado;
            entity.fechaCreacion = dto.fechaCreacion;
            
            return entity;
        }

        public static TipoSolicitudDTO ToDTO(this Data.Model.TipoSolicitud entity)
        {
            if (entity is null)
                return null;

            var dto = new TipoSolicitudDTO();
            dto.IdTipoSolicitud = entity.IdTipoSolicitud;
            dto.Descripcion = entity.Descripcion;
            dto.Estado = entity.Estado;
            dto.fechaCreacion = entity.fechaCreacion;
            
            return dto;
        }

        public static List<Data.Model.TipoSolicitud> ToEntities(this IEnumerable<TipoSolicitudDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList runs the mapping at once. A null element yields a null entry, so [dto, null]
            // becomes [entity, null].
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<TipoSolicitudDTO> ToDTOs(this IEnumerable<Data.Model.TipoSolicitud> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

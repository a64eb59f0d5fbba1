/*
 * Extension methods that map Topics between TopicsDTO and the data model entity, copying Id,
 * Subject, Text, Created, SectionId and idUsuario in both directions. The collection methods reuse
 * the single-item methods element by element, so both directions share one mapping. A null
 * argument returns null rather than throwing.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class TopicsAssembler
    {
        public static Data.Model.Topics ToEntity(this TopicsDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.Topics();
            entity.Id = dto.Id;
            entity.Subject = dto.Subject;
            entity.Text = dto.Text;
            entity.Created = dto.Created;
            entity.SectionId = dto.SectionId;
            entity.idUsuario = dto.idUsuario;
            
            return entity;
        }

        public static TopicsDTO ToDTO(this Data.Model.Topics entity)
        {
            if (entity is null)
                return null;

            var dto = new TopicsDTO();
            dto.Id = entity.Id;
            dto.Subject = entity.Subject;
            dto.Text = entity.Text;
            dto.Created = entity.Created;
            dto.SectionId = entity.SectionId;
            dto.idUsuario = entity.idUsuario;
            
            return dto;
        }

        public static List<Data.Model.Topics> ToEntities(this IEnumerable<TopicsDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList runs the mapping immediately. A null element maps to a null entry at the same
            // position, so the output count equals the input count.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<TopicsDTO> ToDTOs(this IEnumerable<Data.Model.Topics> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

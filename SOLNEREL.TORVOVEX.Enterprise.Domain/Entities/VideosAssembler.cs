/*
 * Extension methods that map Videos between VideosDTO and the data model entity by copying
 * IdVideo, nombreVideo, rutaVideo and orden in each direction. The list methods wrap the
 * single-item methods. They return null for a null source and a null entry for each null element,
 * so [dto, null] becomes [entity, null].
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class VideosAssembler
    {
        public static Data.Model.Videos ToEntity(this VideosDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.Videos();
            entity.IdVideo = dto.IdVideo;
            entity.nombreVideo = dto.nombreVideo;
            entity.rutaVideo = dto.rutaVideo;
            entity.orden = dto.orden;
            
            return entity;
        }

        public static VideosDTO ToDTO(this Data.Model.Videos entity)
        {
            if (entity is null)
                return null;

            var dto = new VideosDTO();
            dto.IdVideo = entity.IdVideo;
            dto.nombreVideo = entity.nombreVideo;
            dto.rutaVideo = entity.rutaVideo;
            dto.orden = entity.orden;
            
            return dto;
        }

        public static List<Data.Model.Videos> ToEntities(this IEnumerable<VideosDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList runs all conversions immediately rather than when the result is enumerated.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<VideosDTO> ToDTOs(this IEnumerable<Data.Model.Videos> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

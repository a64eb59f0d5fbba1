/*
 * Extension methods that map UsuarioCurso between UsuarioCursoDTO and the data model entity by
 * copying idUsuarioCurso, idCurso and usuario in each direction. The list methods reuse the
 * single-item methods for each element, so each null element yields a null entry. A null source
 * list returns null.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class UsuarioCursoAssembler
    {
        public static Data.Model.UsuarioCurso ToEntity(this UsuarioCursoDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.UsuarioCurso();
            entity.idUsuarioCurso = dto.idUsuarioCurso;
            entity.idCurso = dto.idCurso;
            entity.usuario = dto.usuario;
            
            return entity;
        }

        public static UsuarioCursoDTO ToDTO(this Data.Model.UsuarioCurso entity)
        {
            if (entity is null)
                return null;

            var dto = new UsuarioCursoDTO();
            dto.idUsuarioCurso = entity.idUsuarioCurso;
            dto.idCurso = entity.idCurso;
            dto.usuario = entity.usuario;
            
            return dto;
        }

        public static List<Data.Model.UsuarioCurso> ToEntities(this IEnumerable<UsuarioCursoDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList runs all conversions immediately instead of deferring them until the result
            // is enumerated.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UsuarioCursoDTO> ToDTOs(this IEnumerable<Data.Model.UsuarioCurso> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

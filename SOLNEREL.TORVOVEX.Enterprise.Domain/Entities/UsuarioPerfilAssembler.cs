/*
 * Extension methods that map UsuarioPerfil between UsuarioPerfilDTO and the data model entity,
 * copying idUsuarioPerfil, codUsuario, codPerfil, estado and fechaCreacion in each direction. The
 * collection methods apply the single-item methods element by element. A null source returns null,
 * and a null element maps to a null entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class UsuarioPerfilAssembler
    {
        public static Data.Model.UsuarioPerfil ToEntity(this UsuarioPerfilDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.UsuarioPerfil();
            entity.idUsuarioPerfil = dto.idUsuarioPerfil;
            entity.codUsuario = dto.codUsuario;
            entity.codPerfil = dto.codPerfil;
            entity.estado = dto.estado;
            // fechaCreacion is nullable on the DTO, so a null date passes through unchanged.
            entity.fechaCreacion = dto.fechaCreacion;
            
            return entity;
        }

        public static UsuarioPerfilDTO ToDTO(this Data.Model.UsuarioPerfil entity)
        {
            if (entity is null)
                return null;

            var dto = new UsuarioPerfilDTO();
            dto.idUsuarioPerfil = entity.idUsuarioPerfil;
            dto.codUsuario = entity.codUsuario;
            dto.codPerfil = entity.codPerfil;
            dto.estado = entity.estado;
            dto.fechaCreacion = entity.fechaCreacion;
            
            return dto;
        }

        public static List<Data.Model.UsuarioPerfil> ToEntities(this IEnumerable<UsuarioPerfilDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList performs every conversion at once, so the result no longer depends on the
            // source sequence.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UsuarioPerfilDTO> ToDTOs(this IEnumerable<Data.Model.UsuarioPerfil> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

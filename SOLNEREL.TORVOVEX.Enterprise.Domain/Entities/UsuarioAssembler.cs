/*
 * Extension methods that convert Usuario between UsuarioDTO and the data model entity, copying
 * sixteen scalar values, Id_Usuario through Estado, in both directions. The six List<int>
 * properties on UsuarioDTO are not touched. A DTO made by ToDTO therefore leaves them null, and
 * values set in them never reach the entity. The collection methods call the single-item methods
 * for each element and return null for a null source.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class UsuarioAssembler
    {
        public static Data.Model.Usuario ToEntity(this UsuarioDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.Usuario();
            entity.Id_Usuario = dto.Id_Usuario;
            entity.codDepto = dto.codDepto;
            entity.codMunicipio = dto.codMunicipio;
            entity.PrimerNombre = dto.PrimerNombre;
            entity.SegundoNombre = dto.SegundoNombre;
            entity.PrimerApellido = dto.PrimerApellido;
            entity.SegundoApellido = dto.SegundoApellido;
            entity.codRol = dto.codRol;
            entity.OtroRol = dto.OtroRol;
            entity.Celular = dto.Celular;
            entity.CorreoElectronico = dto.CorreoElectronico;
            entity.FechaCreacion = dto.FechaCreacion;
            entity.CreadoPor = dto.CreadoPor;
            entity.ModificadoPor = dto.ModificadoPor;
            // FechaModificacion is a nullable DateTime on the DTO, so a null value passes through
            // as is.
            entity.FechaModificacion = dto.FechaModificacion;
            entity.Estado = dto.Estado;
            
            return entity;
        }

        public static UsuarioDTO ToDTO(this Data.Model.Usuario entity)
        {
            if (entity is null)
                return null;

            var dto = new UsuarioDTO();
            dto.Id_Usuario = entity.Id_Usuario;
            dto.codDepto = entity.codDepto;
            dto.codMunicipio = entity.codMunicipio;
            dto.PrimerNombre = entity.PrimerNombre;
            dto.SegundoNombre = entity.SegundoNombre;
            dto.PrimerApellido = entity.PrimerApellido;
            dto.SegundoApellido = entity.SegundoApellido;
            dto.codRol = entity.codRol;
            dto.OtroRol = entity.OtroRol;
            dto.Celular = entity.Celular;
            dto.CorreoElectronico = entity.CorreoElectronico;
            dto.FechaCreacion = entity.FechaCreacion;
            dto.CreadoPor = entity.CreadoPor;
            dto.ModificadoPor = entity.ModificadoPor;
            dto.FechaModificacion = entity.FechaModificacion;
            dto.Estado = entity.Estado;

            // The id lists on the returned DTO are still null, so callers that need them must fill
            // them after this returns.
            return dto;
        }

        public static List<Data.Model.Usuario> ToEntities(this IEnumerable<UsuarioDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList converts every element now. A null element becomes a null entry at the same
            // index.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UsuarioDTO> ToDTOs(this IEnumerable<Data.Model.Usuario> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

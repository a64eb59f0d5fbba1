/*
 * Converts mail-message records between MensajesCorreo and MensajesCorreoDTO, singly or as lists.
 * ToEntity copies only the entity's own columns. ToDTO also reads the related Usuario1 to add its
 * CorreoElectronico, so the DTO-to-entity direction drops that address. The DTO's flattened key
 * fields, such as Usuario_Id_Usuario, are set by neither method and keep their int default of 0
 * after ToDTO.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class MensajesCorreoAssembler
    {
		public static MensajesCorreo ToEntity(this MensajesCorreoDTO dto)
		{
	        if (dto == null) { return null; }
	
	        var entity = new MensajesCorreo();

            entity.idMensajeCorreo = dto.idMensajeCorreo;
            entity.idUsuarioRemitente = dto.idUsuarioRemitente;
            entity.idUsuarioReceptor = dto.idUsuarioReceptor;
            entity.FechaRegistro = dto.FechaRegistro;
            entity.Mensaje = dto.Mensaje;
            entity.Leido = dto.Leido;
            entity.FechaLeido = dto.FechaLeido;
            entity.idExperiencia = dto.idExperiencia;
            entity.idUnidad = dto.idUnidad;
            entity.idInnovacion = dto.idInnovacion;

	        return entity;
		}

		public static MensajesCorreoDTO ToDTO(this MensajesCorreo entity)
		{
	        if (entity == null) { return null; }

            var dto = new MensajesCorreoDTO();

            dto.idMensajeCorreo = entity.idMensajeCorreo;
            dto.idUsuarioRemitente = entity.idUsuarioRemitente;
            dto.idUsuarioReceptor = entity.idUsuarioReceptor;
            dto.FechaRegistro = entity.FechaRegistro;
            dto.Mensaje = entity.Mensaje;
            dto.Leido = entity.Leido;
            dto.FechaLeido = entity.FechaLeido;
            dto.idExperiencia = entity.idExperiencia;
            dto.idUnidad = entity.idUnidad;
            dto.idInnovacion = entity.idInnovacion;
            // Requires entity.Usuario1 to be loaded. If it is null, this line throws
            // NullReferenceException.
            dto.Usuario1_CorreoElectronico = entity.Usuario1.CorreoElectronico;

            return dto;
		}

		public static List<MensajesCorreo> ToEntities(this IEnumerable<MensajesCorreoDTO> dtos)
		{
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<MensajesCorreoDTO> ToDTOs(this IEnumerable<MensajesCorreo> entities)
		{
            if (entities == null) { return null; }

            // Each entity goes through ToDTO, so a single entity without Usuario1 aborts the whole
            // conversion and no partial list is returned.
            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

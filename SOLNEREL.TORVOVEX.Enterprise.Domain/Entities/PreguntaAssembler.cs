/*
 * Maps Pregunta records between the data-model entity and PreguntaDTO, singly or as lists, copying
 * eleven fields in each direction. Besides the text in Pregunta1, the fields are two type codes,
 * Secuencia, SeleccionRespuesta, the audit columns for creator and modifier with their dates, and
 * Estado. No nested object is converted, so ToEntity and ToDTO mirror each other.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
    public static class PreguntaAssembler
    {
		public static Pregunta ToEntity(this PreguntaDTO dto)
		{
	        // Null in, null out.
	        if (dto == null) { return null; }
	
	        var entity = new Pregunta();

            entity.IdPregunta = dto.IdPregunta;
            entity.codTipoContenido = dto.codTipoContenido;
            entity.codTipoPregunta = dto.codTipoPregunta;
            entity.Secuencia = dto.Secuencia;
            entity.Pregunta1 = dto.Pregunta1;
            entity.SeleccionRespuesta = dto.SeleccionRespuesta;
            // Audit values come only from the DTO; nothing here stamps the current user or time.
            entity.CreadoPor = dto.CreadoPor;
            entity.FechaCreacion = dto.FechaCreacion;
            entity.ModificadoPor = dto.ModificadoPor;
            entity.FechaModificacion = dto.FechaModificacion;
            entity.Estado = dto.Estado;

	        return entity;
		}

		public static PreguntaDTO ToDTO(this Pregunta entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new PreguntaDTO();

            dto.IdPregunta = entity.IdPregunta;
            dto.codTipoContenido = entity.codTipoContenido;
            dto.codTipoPregunta = entity.codTipoPregunta;
            dto.Secuencia = entity.Secuencia;
            dto.Pregunta1 = entity.Pregunta1;
            dto.SeleccionRespuesta = entity.SeleccionRespuesta;
            dto.CreadoPor = entity.CreadoPor;
            dto.FechaCreacion = entity.FechaCreacion;
            dto.ModificadoPor = entity.ModificadoPor;
            dto.FechaModificacion = entity.FechaModificacion;
            dto.Estado = entity.Estado;

	        return dto;
		}

		public static List<Pregunta> ToEntities(this IEnumerable<PreguntaDTO> dtos)
		{
            if (dtos == null) { return null; }

            // ToList evaluates at once, so the source sequence is read a single time.
            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<PreguntaDTO> ToDTOs(this IEnumerable<Pregunta> entities)
		{
            if (entities == null) { return null; }

            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

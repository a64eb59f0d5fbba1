/*
 * Converts survey-question records between PreguntasEncuesta and PreguntasEncuestaDTO, singly or
 * as lists, copying five scalar fields each way. Neither method sets the DTO's
 * RespuestasEncuesta_idRespuestaEncuesta list. After ToDTO that list is null, and ToEntity drops
 * whatever it holds.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
    public static class PreguntasEncuestaAssembler
    {
		public static PreguntasEncuesta ToEntity(this PreguntasEncuestaDTO dto)
		{
	        if (dto == null) { return null; }
	
	        var entity = new PreguntasEncuesta();

            entity.idPreguntaEncuesta = dto.idPreguntaEncuesta;
            entity.Pregunta = dto.Pregunta;
            entity.TipoPregunta = dto.TipoPregunta;
            // MaximaCalificacion and Orden are copied without checks; no range or ordering is
            // enforced here.
            entity.MaximaCalificacion = dto.MaximaCalificacion;
            entity.Orden = dto.Orden;

	        return entity;
		}

		public static PreguntasEncuestaDTO ToDTO(this PreguntasEncuesta entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new PreguntasEncuestaDTO();

            dto.idPreguntaEncuesta = entity.idPreguntaEncuesta;
            dto.Pregunta = entity.Pregunta;
            dto.TipoPregunta = entity.TipoPregunta;
            dto.MaximaCalificacion = entity.MaximaCalificacion;
            dto.Orden = entity.Orden;

	        return dto;
		}

		public static List<PreguntasEncuesta> ToEntities(this IEnumerable<PreguntasEncuestaDTO> dtos)
		{
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<PreguntasEncuestaDTO> ToDTOs(this IEnumerable<PreguntasEncuesta> entities)
		{
            if (entities == null) { return null; }

            // The output list keeps the input order, since Select preserves element order.
            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

/*
 * Extension methods convert between the data-model EvaluacionDescripcion and
 * EvaluacionDescripcionDTO, one object at a time or as lists. ToEntity copies only the scalar
 * fields, so the entity it builds has no related objects attached. ToDTO copies the same scalars
 * and also converts the related unit, questions and answer options by calling their own ToDTO and
 * ToDTOs extensions, so one call produces a nested DTO tree. Null input at any level yields null
 * rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class EvaluacionDescripcionAssembler
    {
        public static EvaluacionDescripcion ToEntity(this EvaluacionDescripcionDTO dto)
        {
            // A null DTO gives a null entity, so a list holding null elements converts without
            // throwing.
            if (dto == null) return null;
            EvaluacionDescripcion e = new EvaluacionDescripcion();
            e.IdEvaluacionDescripcion = dto.IdEvaluacionDescripcion;
			e.codUnidad = dto.codUnidad;
			e.NombrePrueba = dto.NombrePrueba;
			e.Objetivo = dto.Objetivo;
			e.Estructura = dto.Estructura;
			e.duracion = dto.duracion;
			e.CantidadPreguntas = dto.CantidadPreguntas;
			e.PuntajeMinimo = dto.PuntajeMinimo;
			e.Condiciones = dto.Condiciones;
			e.CreadoPor = dto.CreadoPor;
			e.FechaCreacion = dto.FechaCreacion;
			e.ModificadoPor = dto.ModificadoPor;
			e.FechaModificacion = dto.FechaModificacion;
			e.Estado = dto.Estado;
            return e;
        }

        public static EvaluacionDescripcionDTO ToDTO(this EvaluacionDescripcion entity)
        {
            if (entity == null) return null;
            EvaluacionDescripcionDTO e = new EvaluacionDescripcionDTO();
            e.IdEvaluacionDescripcion = entity.IdEvaluacionDescripcion;
			e.codUnidad = entity.codUnidad;
			e.NombrePrueba = entity.NombrePrueba;
			e.Objetivo = entity.Objetivo;
			e.Estructura = entity.Estructura;
			e.duracion = entity.duracion;
			e.CantidadPreguntas = entity.CantidadPreguntas;
			e.PuntajeMinimo = entity.PuntajeMinimo;
			e.Condiciones = entity.Condiciones;
			e.CreadoPor = entity.CreadoPor;
			e.FechaCreacion = entity.FechaCreacion;
			e.ModificadoPor = entity.ModificadoPor;
			e.FechaModificacion = entity.FechaModificacion;
			e.Estado = entity.Estado;
            // Each question's ToDTO converts its own options again, so the options appear both
            // here and under each question. The option's ToDTO sets no back-references, so the
            // nesting ends there.
            e.Unidad = entity.Unidad.ToDTO();
            // A null collection on the entity becomes a null list on the DTO, not an empty one.
            e.EvaluacionPregunta = entity.EvaluacionPregunta.ToDTOs();
            e.EvaluacionRespuestasOpcion = entity.EvaluacionRespuestasOpcion.ToDTOs();
            return e;
        }

        /// <summary>
        /// ToList runs the conversion immediately and keeps the input order, for example three DTOs
        /// give three entities.
        /// </summary>
        public static List<EvaluacionDescripcion> ToEntities(this IEnumerable<EvaluacionDescripcionDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<EvaluacionDescripcionDTO> ToDTOs(this IEnumerable<EvaluacionDescripcion> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

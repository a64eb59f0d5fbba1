/*
 * Extension methods convert between the data-model Experiencias and ExperienciasDTO, singly or as
 * lists. Both directions copy the same sixteen scalar properties, including the unit, innovation
 * and user ids, the text fields, the file path and the dates. Only ToDTO goes further: it converts
 * the related user, unit and innovation through their own ToDTO extensions. An entity built by
 * ToEntity therefore holds only ids for those relations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class ExperienciasAssembler
    {
        /// <summary>
        /// A null DTO returns null. Otherwise no related objects are set, only their ids.
        /// </summary>
        public static Experiencias ToEntity(this ExperienciasDTO dto)
        {
            if (dto == null) return null;
            Experiencias e = new Experiencias();
            e.IdExperiencia = dto.IdExperiencia;
			e.IdUnidad = dto.IdUnidad;
			e.IdInnovacion = dto.IdInnovacion;
			e.TipoExperiencia = dto.TipoExperiencia;
			e.NombreExperiencia = dto.NombreExperiencia;
			e.Descripcion = dto.Descripcion;
			e.Accion = dto.Accion;
			e.Impacto = dto.Impacto;
			e.Recomendacion = dto.Recomendacion;
			e.RutaArchivo = dto.RutaArchivo;
			e.IdUsuario = dto.IdUsuario;
			e.Estado = dto.Estado;
			e.FechaCreacion = dto.FechaCreacion;
			e.FechaRetroalimentacion = dto.FechaRetroalimentacion;
			e.Retroalimentacion = dto.Retroalimentacion;
			e.FechaPublicacion = dto.FechaPublicacion;
            return e;
        }

        /// <summary>
        /// Scalars are copied first, then the three related objects are converted.
        /// </summary>
        public static ExperienciasDTO ToDTO(this Experiencias entity)
        {
            if (entity == null) return null;
            ExperienciasDTO e = new ExperienciasDTO();
            e.IdExperiencia = entity.IdExperiencia;
			e.IdUnidad = entity.IdUnidad;
			e.IdInnovacion = entity.IdInnovacion;
			e.TipoExperiencia = entity.TipoExperiencia;
			e.NombreExperiencia = entity.NombreExperiencia;
			e.Descripcion = entity.Descripcion;
			e.Accion = entity.Accion;
			e.Impacto = entity.Impacto;
			e.Recomendacion = entity.Recomendacion;
			e.RutaArchivo = entity.RutaArchivo;
			e.IdUsuario = entity.IdUsuario;
			e.Estado = entity.Estado;
			e.FechaCreacion = entity.FechaCreacion;
			e.FechaRetroalimentacion = entity.FechaRetroalimentacion;
			e.Retroalimentacion = entity.Retroalimentacion;
			e.FechaPublicacion = entity.FechaPublicacion;
            // Each related object is converted by its own ToDTO extension.
            e.Usuario = entity.Usuario.ToDTO();
            e.Unidad = entity.Unidad.ToDTO();
            e.Innovacion = entity.Innovacion.ToDTO();
            return e;
        }

        /// <summary>
        /// Builds the list eagerly in input order. A null element in the sequence maps to a null
        /// entity.
        /// </summary>
        public static List<Experiencias> ToEntities(this IEnumerable<ExperienciasDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<ExperienciasDTO> ToDTOs(this IEnumerable<Experiencias> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

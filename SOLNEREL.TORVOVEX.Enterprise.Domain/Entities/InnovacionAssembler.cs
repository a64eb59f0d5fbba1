/*
 * Converts Innovacion records between the data-model entity and InnovacionDTO, either one object
 * or a whole sequence at a time. The single-object methods copy each scalar field by hand. The
 * list methods reuse them through LINQ, so a field added to both types must also be added to
 * ToEntity and ToDTO, or it stays at its default. Only ToDTO goes beyond flat fields: it also
 * builds the nested Unidad DTO through UnidadAssembler.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
    public static class InnovacionAssembler
    {
		public static Innovacion ToEntity(this InnovacionDTO dto)
		{
	        // A null input yields null, not an empty entity.
	        if (dto == null) { return null; }
	
	        var entity = new Innovacion();

            // Only the key codUnidad is carried back. The DTO's nested Unidad is not converted, so
            // the new entity's Unidad stays unset.
            entity.IdInnovacion = dto.IdInnovacion;
            entity.codUnidad = dto.codUnidad;
            entity.Nombre = dto.Nombre;
            entity.Descripcion = dto.Descripcion;
            entity.estilocss = dto.estilocss;
            entity.rutaCartilla = dto.rutaCartilla;
            entity.rutaHerramienta = dto.rutaHerramienta;
            entity.rutaVideo = dto.rutaVideo;
            entity.CreadoPor = dto.CreadoPor;
            entity.FechaCreacion = dto.FechaCreacion;
            entity.ModificadoPor = dto.ModificadoPor;
            entity.FechaModificacion = dto.FechaModificacion;
            entity.Estado = dto.Estado;

	        return entity;
		}

		public static InnovacionDTO ToDTO(this Innovacion entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new InnovacionDTO();

            dto.IdInnovacion = entity.IdInnovacion;
            dto.codUnidad = entity.codUnidad;
            dto.Nombre = entity.Nombre;
            dto.Descripcion = entity.Descripcion;
            dto.estilocss = entity.estilocss;
            dto.rutaCartilla = entity.rutaCartilla;
            dto.rutaHerramienta = entity.rutaHerramienta;
            dto.rutaVideo = entity.rutaVideo;
            dto.CreadoPor = entity.CreadoPor;
            dto.FechaCreacion = entity.FechaCreacion;
            dto.ModificadoPor = entity.ModificadoPor;
            dto.FechaModificacion = entity.FechaModificacion;
            dto.Estado = entity.Estado;
			// Reads the entity's Unidad navigation and converts it. This is the one field that
			// ToEntity does not copy back.
			dto.Unidad = UnidadAssembler.ToDTO(entity.Unidad);

	        return dto;
		}

		public static List<Innovacion> ToEntities(this IEnumerable<InnovacionDTO> dtos)
		{
            if (dtos == null) { return null; }

            // ToList runs the mapping at once. A null element maps to a null entry, because the
            // extension call on a null reference still reaches the null check in ToEntity.
            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<InnovacionDTO> ToDTOs(this IEnumerable<Innovacion> entities)
		{
            if (entities == null) { return null; }

            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

/*
 * Maps Municipio between the data-model entity and MunicipioDTO, one object or a sequence at a
 * time, copying all seven fields in both directions. There are no nested objects, so the two
 * single-object methods mirror each other exactly. The list methods simply apply them to every
 * element.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class MunicipioAssembler
    {
		public static Municipio ToEntity(this MunicipioDTO dto)
		{
	        // A null DTO gives null instead of an entity.
	        if (dto == null) { return null; }
	
	        var entity = new Municipio();

            entity.idMunicipio = dto.idMunicipio;
            entity.idDepartamento = dto.idDepartamento;
            entity.nombreMunicipio = dto.nombreMunicipio;
            entity.codigoDane = dto.codigoDane;
            entity.geoLocalizacion = dto.geoLocalizacion;
            entity.longitud = dto.longitud;
            entity.latitud = dto.latitud;

	        return entity;
		}

		public static MunicipioDTO ToDTO(this Municipio entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new MunicipioDTO();

            dto.idMunicipio = entity.idMunicipio;
            dto.idDepartamento = entity.idDepartamento;
            dto.nombreMunicipio = entity.nombreMunicipio;
            dto.codigoDane = entity.codigoDane;
            dto.geoLocalizacion = entity.geoLocalizacion;
            dto.longitud = entity.longitud;
            dto.latitud = entity.latitud;

	        return dto;
		}

		public static List<Municipio> ToEntities(this IEnumerable<MunicipioDTO> dtos)
		{
            if (dtos == null) { return null; }

            // Conversion is eager through ToList, and null elements stay as null entries.
            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<MunicipioDTO> ToDTOs(this IEnumerable<Municipio> entities)
		{
            if (entities == null) { return null; }

            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

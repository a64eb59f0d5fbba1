/*
 * Maps ManualesTecnicos between the data-model entity and its DTO field by field, with list
 * versions built on the single-object ones. The six fields are flat copies with no nested objects,
 * so ToEntity and ToDTO mirror each other exactly. A round trip keeps all six copied values.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
    public static class ManualesTecnicosAssembler
    {
		public static ManualesTecnicos ToEntity(this ManualesTecnicosDTO dto)
		{
	        // Null in, null out: no empty entity is created.
	        if (dto == null) { return null; }
	
	        var entity = new ManualesTecnicos();

            entity.IdManualTecnico = dto.IdManualTecnico;
            entity.Titulo = dto.Titulo;
            entity.Descripcion = dto.Descripcion;
            entity.RutaArchivo = dto.RutaArchivo;
            entity.Orden = dto.Orden;
            entity.Categoria = dto.Categoria;

	        return entity;
		}

		public static ManualesTecnicosDTO ToDTO(this ManualesTecnicos entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new ManualesTecnicosDTO();

            dto.IdManualTecnico = entity.IdManualTecnico;
            dto.Titulo = entity.Titulo;
            dto.Descripcion = entity.Descripcion;
            dto.RutaArchivo = entity.RutaArchivo;
            dto.Orden = entity.Orden;
            dto.Categoria = entity.Categoria;

	        return dto;
		}

		public static List<ManualesTecnicos> ToEntities(this IEnumerable<ManualesTecnicosDTO> dtos)
		{
            if (dtos == null) { return null; }

            // An empty sequence gives an empty list. The result is a new list, so later changes to
            // the source do not affect it.
            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<ManualesTecnicosDTO> ToDTOs(this IEnumerable<ManualesTecnicos> entities)
		{
            if (entities == null) { return null; }

            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

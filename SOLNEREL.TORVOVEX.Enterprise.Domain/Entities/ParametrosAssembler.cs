/*
 * Converts Parametros records between the data-model entity and ParametrosDTO, singly or as lists.
 * Both directions copy the same four fields, so a round trip returns the same values. A null
 * input, whether a single object or a whole sequence, comes back as null.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class ParametrosAssembler
    {
		public static Parametros ToEntity(this ParametrosDTO dto)
		{
	        if (dto == null) { return null; }
	
	        var entity = new Parametros();

            entity.IdParametro = dto.IdParametro;
            entity.NombreParametro = dto.NombreParametro;
            entity.Descripcion = dto.Descripcion;
            // ValorParametro is copied as is; no parsing or conversion happens here.
            entity.ValorParametro = dto.ValorParametro;

	        return entity;
		}

		public static ParametrosDTO ToDTO(this Parametros entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new ParametrosDTO();

            dto.IdParametro = entity.IdParametro;
            dto.NombreParametro = entity.NombreParametro;
            dto.Descripcion = entity.Descripcion;
            dto.ValorParametro = entity.ValorParametro;

	        return dto;
		}

		public static List<Parametros> ToEntities(this IEnumerable<ParametrosDTO> dtos)
		{
            if (dtos == null) { return null; }

            // ToList materializes the result immediately, giving the caller a list independent of
            // the source sequence.
            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<ParametrosDTO> ToDTOs(this IEnumerable<Parametros> entities)
		{
            if (entities == null) { return null; }

            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}

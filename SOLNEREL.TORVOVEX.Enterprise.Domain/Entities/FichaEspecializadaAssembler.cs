/*
 * Extension methods convert between the data-model FichaEspecializada and FichaEspecializadaDTO.
 * Both directions copy the same five fields and no related objects, so a round trip keeps every
 * copied value. Null input gives null, both for a single object and for a sequence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class FichaEspecializadaAssembler
    {
        /// <summary>
        /// Copies id, name, description, file path and order. Nothing else is set on the new
        /// entity.
        /// </summary>
        public static FichaEspecializada ToEntity(this FichaEspecializadaDTO dto)
        {
            if (dto == null) return null;
            FichaEspecializada e = new FichaEspecializada();
            e.IdFicha = dto.IdFicha;
			e.Nombre = dto.Nombre;
			e.Descripcion = dto.Descripcion;
			e.RutaArchivo = dto.RutaArchivo;
			e.Orden = dto.Orden;
            return e;
        }

        public static FichaEspecializadaDTO ToDTO(this FichaEspecializada entity)
        {
            if (entity == null) return null;
            FichaEspecializadaDTO e = new FichaEspecializadaDTO();
            e.IdFicha = entity.IdFicha;
			e.Nombre = entity.Nombre;
			e.Descripcion = entity.Descripcion;
			e.RutaArchivo = entity.RutaArchivo;
			e.Orden = entity.Orden;
            return e;
        }

        /// <summary>
        /// Converts eagerly in input order. A null element in the sequence becomes a null entry.
        /// </summary>
        public static List<FichaEspecializada> ToEntities(this IEnumerable<FichaEspecializadaDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<FichaEspecializadaDTO> ToDTOs(this IEnumerable<FichaEspecializada> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

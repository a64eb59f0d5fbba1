/*
 * Extension methods that convert Unidad between UnidadDTO and the data model entity by copying
 * twelve values one by one: idUnidad, idCurso, nombreUnidad, descripcionUnidad, rutaCartilla,
 * rutaVideo through rutaVideo4, orden, estilocss and etiqueta. The single-item methods return null
 * for a null input. The collection methods apply them to each element and collect the results into
 * a new List, so adding a property means updating ToEntity and ToDTO together.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class UnidadAssembler
    {
        public static Data.Model.Unidad ToEntity(this UnidadDTO dto)
        {
            if (dto is null)
                return null;

            var entity = new Data.Model.Unidad();
            entity.idUnidad = dto.idUnidad;
            entity.idCurso = dto.idCurso;
            entity.nombreUnidad = dto.nombreUnidad;
            entity.descripcionUnidad = dto.descripcionUnidad;
            entity.rutaCartilla = dto.rutaCartilla;
            entity.rutaVideo = dto.rutaVideo;
            // Each numbered video slot maps to the slot with the same number, which keeps their
            // order across a round trip.
            entity.rutaVideo2 = dto.rutaVideo2;
            entity.rutaVideo3 = dto.rutaVideo3;
            entity.rutaVideo4 = dto.rutaVideo4;
            entity.orden = dto.orden;
            entity.estilocss = dto.estilocss;
            entity.etiqueta = dto.etiqueta;
            
            return entity;
        }

        public static UnidadDTO ToDTO(this Data.Model.Unidad entity)
        {
            if (entity is null)
                return null;

            var dto = new UnidadDTO();
            dto.idUnidad = entity.idUnidad;
            dto.idCurso = entity.idCurso;
            dto.nombreUnidad = entity.nombreUnidad;
            dto.descripcionUnidad = entity.descripcionUnidad;
            dto.rutaCartilla = entity.rutaCartilla;
            dto.rutaVideo = entity.rutaVideo;
            dto.rutaVideo2 = entity.rutaVideo2;
            dto.rutaVideo3 = entity.rutaVideo3;
            dto.rutaVideo4 = entity.rutaVideo4;
            dto.orden = entity.orden;
            dto.estilocss = entity.estilocss;
            dto.etiqueta = entity.etiqueta;
            
            return dto;
        }

        public static List<Data.Model.Unidad> ToEntities(this IEnumerable<UnidadDTO> dtos)
        {
            if (dtos is null)
                return null;

            // ToList forces every conversion now. [dto, null] gives [entity, null], so positions
            // are kept.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UnidadDTO> ToDTOs(this IEnumerable<Data.Model.Unidad> entities)
        {
            if (entities is null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

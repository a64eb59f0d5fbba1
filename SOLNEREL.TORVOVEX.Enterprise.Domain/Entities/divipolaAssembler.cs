using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Extension methods that copy a divipola record field by field between the stored model and
    /// its service payload. Both directions map the same thirteen fields, so a field added to one
    /// side must be added to both methods or it is lost on a round trip.
    /// </summary>
    public static class divipolaAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.divipola ToEntity(this divipolaDTO dto)
        {
            // A null payload gives a null record rather than an exception, so callers must check
            // the result before using it.
            if (dto == null) { return null; }

            // A new record is built on every call, so later changes to the payload do not reach
            // the stored model, and the reverse holds too.
            Data.Model.divipola e = new Data.Model.divipola();
            e.idDivipola = dto.idDivipola;
            e.codDepto = dto.codDepto;
            e.codMunicipio = dto.codMunicipio;
            e.codPoblado = dto.codPoblado;
            e.nomDepto = dto.nomDepto;
            e.nomMunicipio = dto.nomMunicipio;
            e.nomCentroPoblado = dto.nomCentroPoblado;
            e.tipoCentroPoblado = dto.tipoCentroPoblado;
            e.longitud = dto.longitud;
            e.latitud = dto.latitud;
            e.distrito = dto.distrito;
            e.tipoMunicipio = dto.tipoMunicipio;
            e.areaMetropolitana = dto.areaMetropolitana;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static divipolaDTO ToDTO(this Data.Model.divipola entity)
        {
            if (entity == null) { return null; }

            divipolaDTO e = new divipolaDTO();
            e.idDivipola = entity.idDivipola;
            e.codDepto = entity.codDepto;
            e.codMunicipio = entity.codMunicipio;
            e.codPoblado = entity.codPoblado;
            e.nomDepto = entity.nomDepto;
            e.nomMunicipio = entity.nomMunicipio;
            e.nomCentroPoblado = entity.nomCentroPoblado;
            e.tipoCentroPoblado = entity.tipoCentroPoblado;
            e.longitud = entity.longitud;
            e.latitud = entity.latitud;
            e.distrito = entity.distrito;
            e.tipoMunicipio = entity.tipoMunicipio;
            e.areaMetropolitana = entity.areaMetropolitana;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.divipola> ToEntities(this IEnumerable<divipolaDTO> dtos)
        {
            // A null sequence gives null, while an empty one gives an empty list, so callers can
            // tell the two cases apart.
            if (dtos == null) { return null; }

            // ToList runs the conversion at once, so later changes to the source do not alter the
            // result. A null item becomes a null entry at the same position rather than being
            // dropped.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<divipolaDTO> ToDTOs(this IEnumerable<Data.Model.divipola> entities)
        {
            if (entities == null) { return null; }

            // The same rules apply in this direction: null in gives null out, and null items stay
            // as null entries.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

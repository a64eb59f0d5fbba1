using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Converts site usage statistics between the stored model and the payload, copying the same
    /// ten fields each way.
    /// </summary>
    public static class EstadisticasUsoAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.EstadisticasUso ToEntity(this EstadisticasUsoDTO dto)
        {
            // A null payload returns null and does not throw.
            if (dto == null) { return null; }

            // A new record is created, and the caller is responsible for persisting it.
            Data.Model.EstadisticasUso e = new Data.Model.EstadisticasUso();
            e.idEstadistica = dto.idEstadistica;
            e.Controlador = dto.Controlador;
            e.Accion = dto.Accion;
            e.Url = dto.Url;
            // UserHostAdress is spelled this way on both sides. Renaming it on only one side would
            // break this mapping at compile time.
            e.UserHostAdress = dto.UserHostAdress;
            e.UserHostName = dto.UserHostName;
            e.UserAgent = dto.UserAgent;
            e.IsAuthenticated = dto.IsAuthenticated;
            // Usuario here is a plain value assigned directly, not a nested object run through
            // another assembler.
            e.Usuario = dto.Usuario;
            // timeStamp is copied as is. No value is generated during conversion.
            e.timeStamp = dto.timeStamp;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static EstadisticasUsoDTO ToDTO(this Data.Model.EstadisticasUso entity)
        {
            // A null record returns null.
            if (entity == null) { return null; }

            EstadisticasUsoDTO e = new EstadisticasUsoDTO();
            e.idEstadistica = entity.idEstadistica;
            e.Controlador = entity.Controlador;
            e.Accion = entity.Accion;
            e.Url = entity.Url;
            e.UserHostAdress = entity.UserHostAdress;
            e.UserHostName = entity.UserHostName;
            e.UserAgent = entity.UserAgent;
            e.IsAuthenticated = entity.IsAuthenticated;
            e.Usuario = entity.Usuario;
            e.timeStamp = entity.timeStamp;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.EstadisticasUso> ToEntities(this IEnumerable<EstadisticasUsoDTO> dtos)
        {
            // A null sequence gives null, and an empty one gives an empty list. The conversion is
            // materialized immediately.
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<EstadisticasUsoDTO> ToDTOs(this IEnumerable<Data.Model.EstadisticasUso> entities)
        {
            if (entities == null) { return null; }

            // Null items in the source become null entries in the result.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

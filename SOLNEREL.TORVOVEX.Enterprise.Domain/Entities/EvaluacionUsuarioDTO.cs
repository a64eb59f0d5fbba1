/*
 * Defines the user-evaluation DTO and the extension methods that convert it to and from the
 * data-model EvaluacionUsuario. ToEntity copies the scalar fields, including the user code, the
 * chosen option code, the selection date and the score. ToDTO copies the same fields and also
 * converts the single related answer option through EvaluacionRespuestasOpcionAssembler. That
 * assembler converts no further, so the result has one nested level. The DTO property holding the
 * option's id is never filled by these conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class EvaluacionUsuarioAssembler
    {
        /// <summary>
        /// Copies scalars only. The DTO's nested option and its option-id property are not carried
        /// to the entity.
        /// </summary>
        public static EvaluacionUsuario ToEntity(this EvaluacionUsuarioDTO dto)
        {
            if (dto == null) return null;
            EvaluacionUsuario e = new EvaluacionUsuario();
            e.IdEvaluacionPresentacion = dto.IdEvaluacionPresentacion;
			e.codUsuario = dto.codUsuario;
			// The chosen option travels as codEvaluacionRespuestaOpcion. The separate
			// EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion property is ignored here.
			e.codEvaluacionRespuestaOpcion = dto.codEvaluacionRespuestaOpcion;
			e.FechaSeleccion = dto.FechaSeleccion;
			e.Definitiva = dto.Definitiva;
			e.CreadoPor = dto.CreadoPor;
			e.FechaCreacion = dto.FechaCreacion;
			e.ModificadoPor = dto.ModificadoPor;
			e.FechaModificacion = dto.FechaModificacion;
			e.Estado = dto.Estado;
			e.Calificacion = dto.Calificacion;
            return e;
        }

        public static EvaluacionUsuarioDTO ToDTO(this EvaluacionUsuario entity)
        {
            if (entity == null) return null;
            EvaluacionUsuarioDTO e = new EvaluacionUsuarioDTO();
            e.IdEvaluacionPresentacion = entity.IdEvaluacionPresentacion;
			e.codUsuario = entity.codUsuario;
			e.codEvaluacionRespuestaOpcion = entity.codEvaluacionRespuestaOpcion;
			e.FechaSeleccion = entity.FechaSeleccion;
			e.Definitiva = entity.Definitiva;
			e.CreadoPor = entity.CreadoPor;
			e.FechaCreacion = entity.FechaCreacion;
			e.ModificadoPor = entity.ModificadoPor;
			e.FechaModificacion = entity.FechaModificacion;
			e.Estado = entity.Estado;
			e.Calificacion = entity.Calificacion;
            // A single object, not a collection, so the scalar ToDTO overload is used. It returns
            // null for a null option.
            e.EvaluacionRespuestasOpcion = entity.EvaluacionRespuestasOpcion.ToDTO();
            return e;
        }

        public static List<EvaluacionUsuario> ToEntities(this IEnumerable<EvaluacionUsuarioDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts eagerly in input order. A null sequence returns null.
        /// </summary>
        public static List<EvaluacionUsuarioDTO> ToDTOs(this IEnumerable<EvaluacionUsuario> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract()]
    public class EvaluacionUsuarioDTO
    {
        [DataMember()]
        public int IdEvaluacionPresentacion { get; set; }

        [DataMember()]
        public int codUsuario { get; set; }

        [DataMember()]
        public int codEvaluacionRespuestaOpcion { get; set; }

        [DataMember()]
        public System.DateTime FechaSeleccion { get; set; }

        /// <summary>
        /// Definitiva is an int copied as is. Nothing here restricts its range.
        /// </summary>
        [DataMember()]
        public int Definitiva { get; set; }

        [DataMember()]
        public string CreadoPor { get; set; }

        [DataMember()]
        public System.DateTime FechaCreacion { get; set; }

        [DataMember()]
        public string ModificadoPor { get; set; }

        [DataMember()]
        public Nullable<System.DateTime> FechaModificacion { get; set; }

        [DataMember()]
        public string Estado { get; set; }

        [DataMember()]
        public int Calificacion { get; set; }

        /// <summary>
        /// Neither conversion sets this, so it is 0 after ToDTO.
        /// </summary>
        [DataMember()]
        public int EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion { get; set; }

        [DataMember()]
        public EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion { get; set; }
        public EvaluacionUsuarioDTO()
        {
        }

        /// <summary>
        /// The option DTO argument is stored by reference. Changes made through the caller's object
        /// show up here.
        /// </summary>
        public EvaluacionUsuarioDTO(int idEvaluacionPresentacion,
            int codUsuario,
            int codEvaluacionRespuestaOpcion,
            DateTime fechaSeleccion,
            int definitiva,
            string creadoPor,
            DateTime fechaCreacion,
            string modificadoPor,
            DateTime? fechaModificacion,
            string estado,
            int calificacion,
            int evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion,
            EvaluacionRespuestasOpcionDTO evaluacionrespuestasopcion)
        {
            this.IdEvaluacionPresentacion = idEvaluacionPresentacion;
            this.codUsuario = codUsuario;
            this.codEvaluacionRespuestaOpcion = codEvaluacionRespuestaOpcion;
            this.FechaSeleccion = fechaSeleccion;
            this.Definitiva = definitiva;
            this.CreadoPor = creadoPor;
            this.FechaCreacion = fechaCreacion;
            this.ModificadoPor = modificadoPor;
            this.FechaModificacion = fechaModificacion;
            this.Estado = estado;
            this.Calificacion = calificacion;
            this.EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion = evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion;
            this.EvaluacionRespuestasOpcion = evaluacionrespuestasopcion;
        }
    }
}

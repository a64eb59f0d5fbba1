/*
 * Defines the answer-option DTO and the extension methods that convert it to and from the
 * data-model EvaluacionRespuestasOpcion. Both directions copy the same twelve scalar properties
 * and nothing else. This makes the option the leaf of the nested conversions started by the
 * description, question and user-evaluation assemblers. The DTO also declares two id-holding
 * properties, a list of ids and two parent references, and none of these is touched by the
 * conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class EvaluacionRespuestasOpcionAssembler
    {
        /// <summary>
        /// Copies scalars only. Parent references and the extra id properties of the DTO are not
        /// passed to the entity.
        /// </summary>
        public static EvaluacionRespuestasOpcion ToEntity(this EvaluacionRespuestasOpcionDTO dto)
        {
            if (dto == null) return null;
            EvaluacionRespuestasOpcion e = new EvaluacionRespuestasOpcion();
            e.IdEvaluacionRespuestasOpcion = dto.IdEvaluacionRespuestasOpcion;
			// codEvalucacionDescripcion is spelled this way on both the entity and the DTO.
			// Renaming one side breaks this assignment.
			e.codEvalucacionDescripcion = dto.codEvalucacionDescripcion;
			e.codEvaluacionPregunta = dto.codEvaluacionPregunta;
			e.Opcion = dto.Opcion;
			e.ValorOpcion = dto.ValorOpcion;
			e.Orden = dto.Orden;
			e.Correcta = dto.Correcta;
			e.CreadoPor = dto.CreadoPor;
			e.FechaCreacion = dto.FechaCreacion;
			e.ModificadoPor = dto.ModificadoPor;
			e.FechaModificacion = dto.FechaModificacion;
			e.Estado = dto.Estado;
            return e;
        }

        /// <summary>
        /// No related object is converted, so calls from the question and description assemblers
        /// stop here and cannot loop.
        /// </summary>
        public static EvaluacionRespuestasOpcionDTO ToDTO(this EvaluacionRespuestasOpcion entity)
        {
            if (entity == null) return null;
            EvaluacionRespuestasOpcionDTO e = new EvaluacionRespuestasOpcionDTO();
            e.IdEvaluacionRespuestasOpcion = entity.IdEvaluacionRespuestasOpcion;
			e.codEvalucacionDescripcion = entity.codEvalucacionDescripcion;
			e.codEvaluacionPregunta = entity.codEvaluacionPregunta;
			e.Opcion = entity.Opcion;
			e.ValorOpcion = entity.ValorOpcion;
			e.Orden = entity.Orden;
			e.Correcta = entity.Correcta;
			e.CreadoPor = entity.CreadoPor;
			e.FechaCreacion = entity.FechaCreacion;
			e.ModificadoPor = entity.ModificadoPor;
			e.FechaModificacion = entity.FechaModificacion;
			e.Estado = entity.Estado;
            return e;
        }

        /// <summary>
        /// The list is built eagerly in input order. A null DTO in the sequence becomes a null
        /// entity.
        /// </summary>
        public static List<EvaluacionRespuestasOpcion> ToEntities(this IEnumerable<EvaluacionRespuestasOpcionDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// A null sequence returns null. The question and description assemblers therefore pass a
        /// missing option collection through as null.
        /// </summary>
        public static List<EvaluacionRespuestasOpcionDTO> ToDTOs(this IEnumerable<EvaluacionRespuestasOpcion> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract()]
    public class EvaluacionRespuestasOpcionDTO
    {
        [DataMember()]
        public int IdEvaluacionRespuestasOpcion { get; set; }

        [DataMember()]
        public int codEvalucacionDescripcion { get; set; }

        [DataMember()]
        public int codEvaluacionPregunta { get; set; }

        [DataMember()]
        public string Opcion { get; set; }

        [DataMember()]
        public int ValorOpcion { get; set; }

        [DataMember()]
        public int Orden { get; set; }

        /// <summary>
        /// Correcta is an int here and is copied unchanged in both directions. No check is made
        /// that it holds a particular set of values.
        /// </summary>
        [DataMember()]
        public int Correcta { get; set; }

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

        /// <summary>
        /// Not set by either conversion, so it is 0 after ToDTO.
        /// </summary>
        [DataMember()]
        public int EvaluacionDescripcion_IdEvaluacionDescripcion { get; set; }

        [DataMember()]
        public int EvaluacionPregunta_IdEvaluacionPregunta { get; set; }

        /// <summary>
        /// Not set by either conversion, so it stays null after ToDTO.
        /// </summary>
        [DataMember()]
        public List<int> EvaluacionUsuario_IdEvaluacionPresentacion { get; set; }

        /// <summary>
        /// Both parent references remain null after ToDTO. Only the full constructor or setters
        /// assign them.
        /// </summary>
        [DataMember()]
        public EvaluacionDescripcionDTO EvaluacionDescripcion { get; set; }

        [DataMember()]
        public EvaluacionPreguntaDTO EvaluacionPregunta { get; set; }
        /// <summary>
        /// Leaves every property at its default: 0, null, or DateTime.MinValue for FechaCreacion.
        /// </summary>
        public EvaluacionRespuestasOpcionDTO()
        {
        }

        /// <summary>
        /// Stores every argument as given. The id list and parent DTOs are kept by reference, not
        /// copied.
        /// </summary>
        public EvaluacionRespuestasOpcionDTO(int idEvaluacionRespuestasOpcion,
            int codEvalucacionDescripcion,
            int codEvaluacionPregunta,
            string opcion,
            int valorOpcion,
            int orden,
            int correcta,
            string creadoPor,
            DateTime fechaCreacion,
            string modificadoPor,
            DateTime? fechaModificacion,
            string estado,
            int evaluacionDescripcion_IdEvaluacionDescripcion,
            int evaluacionPregunta_IdEvaluacionPregunta,
            List<int> evaluacionUsuario_IdEvaluacionPresentacion,
            EvaluacionDescripcionDTO evaluaciondescripcion,
            EvaluacionPreguntaDTO evaluacionpregunta)
        {
            this.IdEvaluacionRespuestasOpcion = idEvaluacionRespuestasOpcion;
            this.codEvalucacionDescripcion = codEvalucacionDescripcion;
            this.codEvaluacionPregunta = codEvaluacionPregunta;
            this.Opcion = opcion;
            this.ValorOpcion = valorOpcion;
            this.Orden = orden;
            this.Correcta = correcta;
            this.CreadoPor = creadoPor;
            this.FechaCreacion = fechaCreacion;
            this.ModificadoPor = modificadoPor;
            this.FechaModificacion = fechaModificacion;
            this.Estado = estado;
            this.EvaluacionDescripcion_IdEvaluacionDescripcion = evaluacionDescripcion_IdEvaluacionDescripcion;
            this.EvaluacionPregunta_IdEvaluacionPregunta = evaluacionPregunta_IdEvaluacionPregunta;
            this.EvaluacionUsuario_IdEvaluacionPresentacion = evaluacionUsuario_IdEvaluacionPresentacion;
            this.EvaluacionDescripcion = evaluaciondescripcion;
            this.EvaluacionPregunta = evaluacionpregunta;
        }
    }
}

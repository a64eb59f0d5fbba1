/*
 * Defines the question DTO and the extension methods that convert it to and from the data-model
 * EvaluacionPregunta. ToEntity copies only the scalar columns. ToDTO copies the same columns and
 * then converts the question's answer options through EvaluacionRespuestasOpcionAssembler, which
 * copies scalars only, so the resulting tree is two levels deep. The DTO also has two id-holding
 * properties and a parent reference that neither conversion fills. Callers who need those must set
 * them through the full constructor or the setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public static class EvaluacionPreguntaAssembler
    {
        /// <summary>
        /// Builds the entity from scalars only. EvaluacionRespuestasOpcion and the two id-holding
        /// properties of the DTO are not carried over.
        /// </summary>
        public static EvaluacionPregunta ToEntity(this EvaluacionPreguntaDTO dto)
        {
            if (dto == null) return null;
            EvaluacionPregunta e = new EvaluacionPregunta();
            e.IdEvaluacionPregunta = dto.IdEvaluacionPregunta;
			e.DescripcionPregunta = dto.DescripcionPregunta;
			// The link to the parent description travels in codEvaluacionDescripcion.
			// EvaluacionDescripcion_IdEvaluacionDescripcion is not read here.
			e.codEvaluacionDescripcion = dto.codEvaluacionDescripcion;
			e.CreadoPor = dto.CreadoPor;
			e.FechaCreacion = dto.FechaCreacion;
			e.ModificadoPor = dto.ModificadoPor;
			e.FechaModificacion = dto.FechaModificacion;
			e.Estado = dto.Estado;
			e.EsFija = dto.EsFija;
			e.TextoError = dto.TextoError;
			e.TipoPregunta = dto.TipoPregunta;
            return e;
        }

        /// <summary>
        /// The parent EvaluacionDescripcion is left null on the result. If the entity points back
        /// to its parent, converting it here would enter EvaluacionDescripcionAssembler.ToDTO,
        /// which converts the questions again.
        /// </summary>
        public static EvaluacionPreguntaDTO ToDTO(this EvaluacionPregunta entity)
        {
            if (entity == null) return null;
            EvaluacionPreguntaDTO e = new EvaluacionPreguntaDTO();
            e.IdEvaluacionPregunta = entity.IdEvaluacionPregunta;
			e.DescripcionPregunta = entity.DescripcionPregunta;
			e.codEvaluacionDescripcion = entity.codEvaluacionDescripcion;
			e.CreadoPor = entity.CreadoPor;
			e.FechaCreacion = entity.FechaCreacion;
			e.ModificadoPor = entity.ModificadoPor;
			e.FechaModificacion = entity.FechaModificacion;
			e.Estado = entity.Estado;
			e.EsFija = entity.EsFija;
			e.TextoError = entity.TextoError;
			e.TipoPregunta = entity.TipoPregunta;
            // A null option collection gives a null list. Each option is converted without its
            // back-reference to this question.
            e.EvaluacionRespuestasOpcion = entity.EvaluacionRespuestasOpcion.ToDTOs();
            return e;
        }

        public static List<EvaluacionPregunta> ToEntities(this IEnumerable<EvaluacionPreguntaDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Null elements in the sequence become null entries in the returned list.
        /// </summary>
        public static List<EvaluacionPreguntaDTO> ToDTOs(this IEnumerable<EvaluacionPregunta> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract()]
    public class EvaluacionPreguntaDTO
    {
        [DataMember()]
        public int IdEvaluacionPregunta { get; set; }

        [DataMember()]
        public string DescripcionPregunta { get; set; }

        [DataMember()]
        public int codEvaluacionDescripcion { get; set; }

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
        public bool EsFija { get; set; }

        [DataMember()]
        public string TextoError { get; set; }

        [DataMember()]
        public int TipoPregunta { get; set; }

        /// <summary>
        /// Neither assembler method sets this, so after ToDTO it stays 0.
        /// </summary>
        [DataMember()]
        public int EvaluacionDescripcion_IdEvaluacionDescripcion { get; set; }

        /// <summary>
        /// Not filled by the assembler. It stays null unless the full constructor or a setter
        /// supplies it.
        /// </summary>
        [DataMember()]
        public List<int> EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion { get; set; }

        /// <summary>
        /// ToDTO leaves this null. Only the constructor or a setter fills it.
        /// </summary>
        [DataMember()]
        public EvaluacionDescripcionDTO EvaluacionDescripcion { get; set; }

        [DataMember()]
        public List<EvaluacionRespuestasOpcionDTO> EvaluacionRespuestasOpcion { get; set; }
        /// <summary>
        /// All properties keep their defaults: 0, false, null, or DateTime.MinValue for
        /// FechaCreacion.
        /// </summary>
        public EvaluacionPreguntaDTO()
        {
        }

        /// <summary>
        /// The two list arguments are stored by reference, so later changes to the caller's lists
        /// show up in this DTO.
        /// </summary>
        public EvaluacionPreguntaDTO(int idEvaluacionPregunta,
            string descripcionPregunta,
            int codEvaluacionDescripcion,
            string creadoPor,
            DateTime fechaCreacion,
            string modificadoPor,
            DateTime? fechaModificacion,
            string estado,
            bool esFija,
            string textoError,
            int tipoPregunta,
            int evaluacionDescripcion_IdEvaluacionDescripcion,
            List<int> evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion,
            EvaluacionDescripcionDTO evaluaciondescripcion,
            List<EvaluacionRespuestasOpcionDTO> evaluacionrespuestasopcion)
        {
            this.IdEvaluacionPregunta = idEvaluacionPregunta;
            this.DescripcionPregunta = descripcionPregunta;
            this.codEvaluacionDescripcion = codEvaluacionDescripcion;
            this.CreadoPor = creadoPor;
            this.FechaCreacion = fechaCreacion;
            this.ModificadoPor = modificadoPor;
            this.FechaModificacion = fechaModificacion;
            this.Estado = estado;
            this.EsFija = esFija;
            this.TextoError = textoError;
            this.TipoPregunta = tipoPregunta;
            this.EvaluacionDescripcion_IdEvaluacionDescripcion = evaluacionDescripcion_IdEvaluacionDescripcion;
            this.EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion = evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion;
            this.EvaluacionDescripcion = evaluaciondescripcion;
            this.EvaluacionRespuestasOpcion = evaluacionrespuestasopcion;
        }
    }
}

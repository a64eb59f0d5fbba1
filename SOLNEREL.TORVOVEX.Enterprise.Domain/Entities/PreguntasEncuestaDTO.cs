/*
 * Data-contract transfer form of a survey question, with the ids of related answers kept as a
 * plain list of ints.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
	[DataContract]
	public class PreguntasEncuestaDTO
	{
		[DataMember]
		public int idPreguntaEncuesta { get; set; }

		[DataMember]
		public string Pregunta { get; set; }

		[DataMember]
		public int TipoPregunta { get; set; }

		[DataMember]
		public int MaximaCalificacion { get; set; }

		[DataMember]
		public int Orden { get; set; }

		/// <summary>
		/// PreguntasEncuestaAssembler leaves this null. The full constructor stores the caller's
		/// list reference, so later changes to that list show up here.
		/// </summary>
		[DataMember]
		public List<int> RespuestasEncuesta_idRespuestaEncuesta { get; set; }

		public PreguntasEncuestaDTO() {}

		public PreguntasEncuestaDTO(int idPreguntaEncuesta, string pregunta, int tipoPregunta, int maximaCalificacion, int orden, List<int> respuestasEncuesta_idRespuestaEncuesta)
		{
			this.idPreguntaEncuesta = idPreguntaEncuesta;
			this.Pregunta = pregunta;
			this.TipoPregunta = tipoPregunta;
			this.MaximaCalificacion = maximaCalificacion;
			this.Orden = orden;
			this.RespuestasEncuesta_idRespuestaEncuesta = respuestasEncuesta_idRespuestaEncuesta;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class RespuestasEncuestaAssembler
{
			/// <summary>
			/// Creates an instance of the entity class RespuestasEncuesta, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated RespuestasEncuesta</returns>
			public static RespuestasEncuesta ToEntity(this RespuestasEncuestaDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// PreguntasEncuesta_idPreguntaEncuesta and Usuario_Id_Usuario are not copied
					// here, so the entity never receives them from this method.
					var e = new RespuestasEncuesta();
					e.idRespuestaEncuesta = dto.idRespuestaEncuesta; 
					e.idPreguntaEncuesta = dto.idPreguntaEncuesta; 
					e.idUsuario = dto.idUsuario; 
					e.ValorCalificacion = dto.ValorCalificacion; 
					e.ValorAbierta = dto.ValorAbierta; 
					e.FechaRegistro = dto.FechaRegistro; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated RespuestasEncuestaDTO</returns>
			public static RespuestasEncuestaDTO ToDTO(this RespuestasEncuesta entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new RespuestasEncuestaDTO();
					// The two extra DTO properties are not filled in from the entity, so after
					// ToDTO they hold zero unless set elsewhere.
					dto.idRespuestaEncuesta = entity.idRespuestaEncuesta; 
					dto.idPreguntaEncuesta = entity.idPreguntaEncuesta; 
					dto.idUsuario = entity.idUsuario; 
					dto.ValorCalificacion = entity.ValorCalificacion; 
					dto.ValorAbierta = entity.ValorAbierta; 
					dto.FechaRegistro = entity.FechaRegistro; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of RespuestasEncuesta</returns>
			public static List<RespuestasEncuesta> ToEntities(this IEnumerable<RespuestasEncuestaDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// A null item becomes a null entry. The result keeps the source order and count,
				// and duplicates are kept as they are.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of RespuestasEncuestaDTO</returns>
			public static List<RespuestasEncuestaDTO> ToDTOs(this IEnumerable<RespuestasEncuesta> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// RespuestasEncuestaDTO
/// </summary>
[DataContract]
public class RespuestasEncuestaDTO
{
#region Public Properties

		[DataMember]
		public int idRespuestaEncuesta { get; set; }
		
		[DataMember]
		public int idPreguntaEncuesta { get; set; }
		
		[DataMember]
		public int idUsuario { get; set; }
		
		/// <summary>
		/// A null ValorCalificacion passes through both conversions unchanged and is not replaced
		/// by zero.
		/// </summary>
		[DataMember]
		public Nullable<int> ValorCalificacion { get; set; }
		
		/// <summary>
		/// ValorAbierta may be null or empty. No trimming or checking happens anywhere in this
		/// file.
		/// </summary>
		[DataMember]
		public string ValorAbierta { get; set; }
		
		[DataMember]
		public System.DateTime FechaRegistro { get; set; }
		
		/// <summary>
		/// This value and the one below travel in serialized payloads and through the constructor,
		/// but the assembler methods never set or read them.
		/// </summary>
		[DataMember]
		public int PreguntasEncuesta_idPreguntaEncuesta { get; set; }
		
		[DataMember]
		public int Usuario_Id_Usuario { get; set; }
		
#endregion

#region Constructor

public RespuestasEncuestaDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public RespuestasEncuestaDTO(int idRespuestaEncuesta, int idPreguntaEncuesta, int idUsuario, Nullable<int> valorCalificacion, string valorAbierta, System.DateTime fechaRegistro, int preguntasEncuesta_idPreguntaEncuesta, int usuario_Id_Usuario)
{
			this.idRespuestaEncuesta = idRespuestaEncuesta;
			this.idPreguntaEncuesta = idPreguntaEncuesta;
			this.idUsuario = idUsuario;
			this.ValorCalificacion = valorCalificacion;
			this.ValorAbierta = valorAbierta;
			this.FechaRegistro = fechaRegistro;
			this.PreguntasEncuesta_idPreguntaEncuesta = preguntasEncuesta_idPreguntaEncuesta;
			this.Usuario_Id_Usuario = usuario_Id_Usuario;
}


#endregion
}
#endregion
}

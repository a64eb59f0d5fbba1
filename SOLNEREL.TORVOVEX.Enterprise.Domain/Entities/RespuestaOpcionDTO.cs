using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class RespuestaOpcionAssembler
{
			/// <summary>
			/// Creates an instance of the entity class RespuestaOpcion, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated RespuestaOpcion</returns>
			public static RespuestaOpcion ToEntity(this RespuestaOpcionDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// Every value is copied as is. Nothing checks orden, correcta or estado
					// against any range, so out-of-range numbers pass straight through to the
					// entity.
					var e = new RespuestaOpcion();
					e.IdRespuestaOpcion = dto.IdRespuestaOpcion; 
					e.codPregunta = dto.codPregunta; 
					e.respuestaPregunta = dto.respuestaPregunta; 
					e.orden = dto.orden; 
					e.correcta = dto.correcta; 
					e.fechaCreacion = dto.fechaCreacion; 
					e.estado = dto.estado; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated RespuestaOpcionDTO</returns>
			public static RespuestaOpcionDTO ToDTO(this RespuestaOpcion entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new RespuestaOpcionDTO();
					// Keep this list in the same order and with the same members as ToEntity, so
					// that converting there and back returns equal values.
					dto.IdRespuestaOpcion = entity.IdRespuestaOpcion; 
					dto.codPregunta = entity.codPregunta; 
					dto.respuestaPregunta = entity.respuestaPregunta; 
					dto.orden = entity.orden; 
					dto.correcta = entity.correcta; 
					dto.fechaCreacion = entity.fechaCreacion; 
					dto.estado = entity.estado; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of RespuestaOpcion</returns>
			public static List<RespuestaOpcion> ToEntities(this IEnumerable<RespuestaOpcionDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// A null element maps to a null entry, so one missing option does not stop the
				// rest. The list has the same count and order as the source.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of RespuestaOpcionDTO</returns>
			public static List<RespuestaOpcionDTO> ToDTOs(this IEnumerable<RespuestaOpcion> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// ToList materializes the result right away. If the source is a deferred query, it
				// is enumerated here exactly once.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// RespuestaOpcionDTO
/// </summary>
[DataContract]
public class RespuestaOpcionDTO
{
#region Public Properties

		[DataMember]
		public int IdRespuestaOpcion { get; set; }
		
		[DataMember]
		public int codPregunta { get; set; }
		
		[DataMember]
		public string respuestaPregunta { get; set; }
		
		[DataMember]
		public int orden { get; set; }
		
		/// <summary>
		/// correcta is an int, not a bool. Any integer value is carried, so code that reads it must
		/// decide how non-standard values are treated.
		/// </summary>
		[DataMember]
		public int correcta { get; set; }
		
		[DataMember]
		public System.DateTime fechaCreacion { get; set; }
		
		[DataMember]
		public int estado { get; set; }
		
#endregion

#region Constructor

public RespuestaOpcionDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public RespuestaOpcionDTO(int idRespuestaOpcion, int codPregunta, string respuestaPregunta, int orden, int correcta, System.DateTime fechaCreacion, int estado)
{
			this.IdRespuestaOpcion = idRespuestaOpcion;
			this.codPregunta = codPregunta;
			this.respuestaPregunta = respuestaPregunta;
			this.orden = orden;
			this.correcta = correcta;
			this.fechaCreacion = fechaCreacion;
			this.estado = estado;
}


#endregion
}
#endregion
}

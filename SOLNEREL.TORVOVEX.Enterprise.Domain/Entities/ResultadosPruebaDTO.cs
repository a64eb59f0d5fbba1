using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class ResultadosPruebaAssembler
{
			/// <summary>
			/// Creates an instance of the entity class ResultadosPrueba, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated ResultadosPrueba</returns>
			public static ResultadosPrueba ToEntity(this ResultadosPruebaDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// Porcentaje is copied without any range check, and Aprobado is copied as
					// stored rather than worked out from Porcentaje. A value of 40 with Aprobado
					// true passes through unchanged.
					var e = new ResultadosPrueba();
					e.idResultados = dto.idResultados; 
					e.codUsuario = dto.codUsuario; 
					e.Estado = dto.Estado; 
					e.IdEvaluacionDescripcion = dto.IdEvaluacionDescripcion; 
					e.codUnidad = dto.codUnidad; 
					e.Porcentaje = dto.Porcentaje; 
					e.Aprobado = dto.Aprobado; 
					e.FechaCierre = dto.FechaCierre; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated ResultadosPruebaDTO</returns>
			public static ResultadosPruebaDTO ToDTO(this ResultadosPrueba entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new ResultadosPruebaDTO();
					// This must stay the exact mirror of ToEntity; a property left out of one side
					// silently takes its default value after a round trip.
					dto.idResultados = entity.idResultados; 
					dto.codUsuario = entity.codUsuario; 
					dto.Estado = entity.Estado; 
					dto.IdEvaluacionDescripcion = entity.IdEvaluacionDescripcion; 
					dto.codUnidad = entity.codUnidad; 
					dto.Porcentaje = entity.Porcentaje; 
					dto.Aprobado = entity.Aprobado; 
					dto.FechaCierre = entity.FechaCierre; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of ResultadosPrueba</returns>
			public static List<ResultadosPrueba> ToEntities(this IEnumerable<ResultadosPruebaDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// A null element maps to a null entry instead of raising an exception. A null
				// source returns null, not an empty list.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of ResultadosPruebaDTO</returns>
			public static List<ResultadosPruebaDTO> ToDTOs(this IEnumerable<ResultadosPrueba> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// The projection is forced by ToList, so any exception from the source is thrown
				// here rather than later.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// ResultadosPruebaDTO
/// </summary>
[DataContract]
public class ResultadosPruebaDTO
{
#region Public Properties

		[DataMember]
		public int idResultados { get; set; }
		
		[DataMember]
		public int codUsuario { get; set; }
		
		/// <summary>
		/// Estado is a free string here, while other types in this set store their state as an int.
		/// </summary>
		[DataMember]
		public string Estado { get; set; }
		
		[DataMember]
		public int IdEvaluacionDescripcion { get; set; }
		
		[DataMember]
		public int codUnidad { get; set; }
		
		[DataMember]
		public int Porcentaje { get; set; }
		
		[DataMember]
		public bool Aprobado { get; set; }
		
		/// <summary>
		/// FechaCierre is not nullable. A result with no closing date set carries
		/// DateTime.MinValue.
		/// </summary>
		[DataMember]
		public System.DateTime FechaCierre { get; set; }
		
#endregion

#region Constructor

public ResultadosPruebaDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public ResultadosPruebaDTO(int idResultados, int codUsuario, string estado, int idEvaluacionDescripcion, int codUnidad, int porcentaje, bool aprobado, System.DateTime fechaCierre)
{
			this.idResultados = idResultados;
			this.codUsuario = codUsuario;
			this.Estado = estado;
			this.IdEvaluacionDescripcion = idEvaluacionDescripcion;
			this.codUnidad = codUnidad;
			this.Porcentaje = porcentaje;
			this.Aprobado = aprobado;
			this.FechaCierre = fechaCierre;
}


#endregion
}
#endregion
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class TipoPreguntaAssembler
{
			/// <summary>
			/// Creates an instance of the entity class TipoPregunta, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated TipoPregunta</returns>
			public static TipoPregunta ToEntity(this TipoPreguntaDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// estado is copied as an int with no range check. fechaCreacion is not stamped
					// here, so callers must set it.
					var e = new TipoPregunta();
					e.IdTipoPregunta = dto.IdTipoPregunta; 
					e.Descripcion = dto.Descripcion; 
					e.fechaCreacion = dto.fechaCreacion; 
					e.estado = dto.estado; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated TipoPreguntaDTO</returns>
			public static TipoPreguntaDTO ToDTO(this TipoPregunta entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new TipoPreguntaDTO();
					// This mirrors ToEntity exactly, so a round trip keeps all four values.
					dto.IdTipoPregunta = entity.IdTipoPregunta; 
					dto.Descripcion = entity.Descripcion; 
					dto.fechaCreacion = entity.fechaCreacion; 
					dto.estado = entity.estado; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of TipoPregunta</returns>
			public static List<TipoPregunta> ToEntities(this IEnumerable<TipoPreguntaDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// Null items give null entries, and ToList evaluates the source at once.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of TipoPreguntaDTO</returns>
			public static List<TipoPreguntaDTO> ToDTOs(this IEnumerable<TipoPregunta> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// A null source returns null rather than an empty list.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// TipoPreguntaDTO
/// </summary>
[DataContract]
public class TipoPreguntaDTO
{
#region Public Properties

		[DataMember]
		public int IdTipoPregunta { get; set; }
		
		[DataMember]
		public string Descripcion { get; set; }
		
		/// <summary>
		/// This is not nullable; if never set it carries DateTime.MinValue.
		/// </summary>
		[DataMember]
		public System.DateTime fechaCreacion { get; set; }
		
		[DataMember]
		public int estado { get; set; }
		
#endregion

#region Constructor

public TipoPreguntaDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public TipoPreguntaDTO(int idTipoPregunta, string descripcion, System.DateTime fechaCreacion, int estado)
{
			this.IdTipoPregunta = idTipoPregunta;
			this.Descripcion = descripcion;
			this.fechaCreacion = fechaCreacion;
			this.estado = estado;
}


#endregion
}
#endregion
}

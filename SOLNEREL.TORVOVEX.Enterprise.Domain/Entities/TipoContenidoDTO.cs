using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class TipoContenidoAssembler
{
			/// <summary>
			/// Creates an instance of the entity class TipoContenido, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated TipoContenido</returns>
			public static TipoContenido ToEntity(this TipoContenidoDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// This is a plain copy of three fields. rutaIcono is passed through without
					// any path checking.
					var e = new TipoContenido();
					e.idTipoContenido = dto.idTipoContenido; 
					e.nombreContenido = dto.nombreContenido; 
					e.rutaIcono = dto.rutaIcono; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated TipoContenidoDTO</returns>
			public static TipoContenidoDTO ToDTO(this TipoContenido entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new TipoContenidoDTO();
					// Mirror of ToEntity; a property added to the entity must be added here too,
					// or it is lost on the way out.
					dto.idTipoContenido = entity.idTipoContenido; 
					dto.nombreContenido = entity.nombreContenido; 
					dto.rutaIcono = entity.rutaIcono; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of TipoContenido</returns>
			public static List<TipoContenido> ToEntities(this IEnumerable<TipoContenidoDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// Null elements map to null entries; a null sequence returns null.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of TipoContenidoDTO</returns>
			public static List<TipoContenidoDTO> ToDTOs(this IEnumerable<TipoContenido> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// The result is a new list that the caller owns. Changes to it do not touch the
				// source sequence.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// TipoContenidoDTO
/// </summary>
[DataContract]
public class TipoContenidoDTO
{
#region Public Properties

		[DataMember]
		public int idTipoContenido { get; set; }
		
		[DataMember]
		public string nombreContenido { get; set; }
		
		/// <summary>
		/// rutaIcono may be null or empty; nothing in this type fills in a default.
		/// </summary>
		[DataMember]
		public string rutaIcono { get; set; }
		
#endregion

#region Constructor

public TipoContenidoDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public TipoContenidoDTO(int idTipoContenido, string nombreContenido, string rutaIcono)
{
			this.idTipoContenido = idTipoContenido;
			this.nombreContenido = nombreContenido;
			this.rutaIcono = rutaIcono;
}


#endregion
}
#endregion
}

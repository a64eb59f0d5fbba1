using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class TipoDetalleAssembler
{
			/// <summary>
			/// Creates an instance of the entity class TipoDetalle, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated TipoDetalle</returns>
			public static TipoDetalle ToEntity(this TipoDetalleDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// The byte id is copied directly, so values stay within 0 to 255 on both
					// sides.
					var e = new TipoDetalle();
					e.idTipoDetalle = dto.idTipoDetalle; 
					e.nombreTipoDetalle = dto.nombreTipoDetalle; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated TipoDetalleDTO</returns>
			public static TipoDetalleDTO ToDTO(this TipoDetalle entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new TipoDetalleDTO();
					// Same two fields as ToEntity; keep the two methods matched.
					dto.idTipoDetalle = entity.idTipoDetalle; 
					dto.nombreTipoDetalle = entity.nombreTipoDetalle; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of TipoDetalle</returns>
			public static List<TipoDetalle> ToEntities(this IEnumerable<TipoDetalleDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// A null element maps to a null entry; the order and count of the source are kept.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of TipoDetalleDTO</returns>
			public static List<TipoDetalleDTO> ToDTOs(this IEnumerable<TipoDetalle> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// A null source returns null, an empty one an empty list.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// TipoDetalleDTO
/// </summary>
[DataContract]
public class TipoDetalleDTO
{
#region Public Properties

		/// <summary>
		/// Being a byte, this id cannot exceed 255. Widening it changes the data contract for
		/// existing clients.
		/// </summary>
		[DataMember]
		public byte idTipoDetalle { get; set; }
		
		[DataMember]
		public string nombreTipoDetalle { get; set; }
		
#endregion

#region Constructor

public TipoDetalleDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public TipoDetalleDTO(byte idTipoDetalle, string nombreTipoDetalle)
{
			this.idTipoDetalle = idTipoDetalle;
			this.nombreTipoDetalle = nombreTipoDetalle;
}


#endregion
}
#endregion
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class SectionsAssembler
{
			/// <summary>
			/// Creates an instance of the entity class Sections, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated Sections</returns>
			public static Sections ToEntity(this SectionsDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// The Guid Id is copied unchanged; no new identifier is generated here, so new
					// sections need Id set beforehand.
					var e = new Sections();
					e.Id = dto.Id; 
					e.Title = dto.Title; 
					e.Description = dto.Description; 
					// SortOrder is copied as is. Nothing here checks for duplicates or gaps, so
					// ordering ties must be settled by whoever reads the list.
					e.SortOrder = dto.SortOrder; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated SectionsDTO</returns>
			public static SectionsDTO ToDTO(this Sections entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new SectionsDTO();
					dto.Id = entity.Id; 
					dto.Title = entity.Title; 
					dto.Description = entity.Description; 
					dto.SortOrder = entity.SortOrder; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of Sections</returns>
			public static List<Sections> ToEntities(this IEnumerable<SectionsDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// The list keeps source order, not SortOrder; sort explicitly if display order
				// matters. Null items become null entries.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of SectionsDTO</returns>
			public static List<SectionsDTO> ToDTOs(this IEnumerable<Sections> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// ToList forces evaluation immediately, so a deferred query is run only once,
				// right here.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// SectionsDTO
/// </summary>
[DataContract]
public class SectionsDTO
{
#region Public Properties

		/// <summary>
		/// When absent from a payload, this keeps the Guid type's default value.
		/// </summary>
		[DataMember]
		public System.Guid Id { get; set; }
		
		[DataMember]
		public string Title { get; set; }
		
		[DataMember]
		public string Description { get; set; }
		
		[DataMember]
		public int SortOrder { get; set; }
		
#endregion

#region Constructor

public SectionsDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public SectionsDTO(System.Guid id, string title, string description, int sortOrder)
{
			this.Id = id;
			this.Title = title;
			this.Description = description;
			this.SortOrder = sortOrder;
}


#endregion
}
#endregion
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class sysdiagramsAssembler
{
			/// <summary>
			/// Creates an instance of the entity class sysdiagrams, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated sysdiagrams</returns>
			public static sysdiagrams ToEntity(this sysdiagramsDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					var e = new sysdiagrams();
					// definition is a byte array, and assigning it shares the same array instance.
					// Changing its bytes through the DTO also changes the entity's bytes.
					e.name = dto.name; 
					e.principal_id = dto.principal_id; 
					e.diagram_id = dto.diagram_id; 
					e.version = dto.version; 
					e.definition = dto.definition; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated sysdiagramsDTO</returns>
			public static sysdiagramsDTO ToDTO(this sysdiagrams entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new sysdiagramsDTO();
					// The array reference is shared in this direction as well, so copy it first if
					// either side will be edited.
					dto.name = entity.name; 
					dto.principal_id = entity.principal_id; 
					dto.diagram_id = entity.diagram_id; 
					dto.version = entity.version; 
					dto.definition = entity.definition; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of sysdiagrams</returns>
			public static List<sysdiagrams> ToEntities(this IEnumerable<sysdiagramsDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// A null element gives a null entry, and the list matches the source order and
				// length.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of sysdiagramsDTO</returns>
			public static List<sysdiagramsDTO> ToDTOs(this IEnumerable<sysdiagrams> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// A null source yields null rather than an empty list.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// sysdiagramsDTO
/// </summary>
[DataContract]
public class sysdiagramsDTO
{
#region Public Properties

		[DataMember]
		public string name { get; set; }
		
		[DataMember]
		public int principal_id { get; set; }
		
		[DataMember]
		public int diagram_id { get; set; }
		
		/// <summary>
		/// A null version is kept as null through both conversions.
		/// </summary>
		[DataMember]
		public Nullable<int> version { get; set; }
		
		/// <summary>
		/// This may be null. Large arrays are serialized in full with each DTO.
		/// </summary>
		[DataMember]
		public byte[] definition { get; set; }
		
#endregion

#region Constructor

public sysdiagramsDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public sysdiagramsDTO(string name, int principal_id, int diagram_id, Nullable<int> version, byte[] definition)
{
			this.name = name;
			this.principal_id = principal_id;
			this.diagram_id = diagram_id;
			this.version = version;
			this.definition = definition;
}


#endregion
}
#endregion
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class RepliesAssembler
{
			/// <summary>
			/// Creates an instance of the entity class Replies, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated Replies</returns>
			public static Replies ToEntity(this RepliesDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// Fields are copied one by one, so a property added to Replies or RepliesDTO
					// stays at its default until a line is added here and in ToDTO.
					var e = new Replies();
					e.Id = dto.Id; 
					e.Created = dto.Created; 
					e.TopicId = dto.TopicId; 
					e.idUsuario = dto.idUsuario; 
					e.Text = dto.Text; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated RepliesDTO</returns>
			public static RepliesDTO ToDTO(this Replies entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new RepliesDTO();
					// This mirrors ToEntity field for field; keep the two lists in step so a round
					// trip keeps every value.
					dto.Id = entity.Id; 
					dto.Created = entity.Created; 
					dto.TopicId = entity.TopicId; 
					dto.idUsuario = entity.idUsuario; 
					dto.Text = entity.Text; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of Replies</returns>
			public static List<Replies> ToEntities(this IEnumerable<RepliesDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// A null element in the sequence becomes a null entry in the list rather than
				// throwing, because ToEntity returns null for null. ToList runs the projection at
				// once, so later changes to the source are not seen.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of RepliesDTO</returns>
			public static List<RepliesDTO> ToDTOs(this IEnumerable<Replies> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// An empty sequence gives an empty list, while a null sequence gives null, so
				// callers must check for both.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// RepliesDTO
/// </summary>
[DataContract]
public class RepliesDTO
{
#region Public Properties

		/// <summary>
		/// Only members marked DataMember are serialized. A member missing from a payload keeps its
		/// type default, for example a DateTime of DateTime.MinValue.
		/// </summary>
		[DataMember]
		public System.Guid Id { get; set; }
		
		[DataMember]
		public System.DateTime Created { get; set; }
		
		[DataMember]
		public System.Guid TopicId { get; set; }
		
		[DataMember]
		public int idUsuario { get; set; }
		
		[DataMember]
		public string Text { get; set; }
		
#endregion

#region Constructor

/// <summary>
/// DataContractSerializer does not run this constructor when deserializing, so no setup placed here
/// reaches deserialized instances.
/// </summary>
public RepliesDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public RepliesDTO(System.Guid id, System.DateTime created, System.Guid topicId, int idUsuario, string text)
{
			this.Id = id;
			this.Created = created;
			this.TopicId = topicId;
			this.idUsuario = idUsuario;
			this.Text = text;
}


#endregion
}
#endregion
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
#region Assembler

/// <summary>Assembler class that manages creation of DTO / entities.</summary>
public static class RolAssembler
{
			/// <summary>
			/// Creates an instance of the entity class Rol, using the properties of the dto instance.
			/// </summary>
			/// <param name="dto">DTO to use as source.</param>
			/// <returns>Hydrated Rol</returns>
			public static Rol ToEntity(this RolDTO dto)
			{
					// done this way to allow for easy customization and to keep the ToEntity clean and readable.
					if(dto == null)
						return null;

					// The audit fields are copied as given. Nothing here stamps FechaModificacion
					// or ModificadoPor, so callers must set them before saving.
					var e = new Rol();
					e.IdRol = dto.IdRol; 
					e.Descripcion = dto.Descripcion; 
					e.CreadoPor = dto.CreadoPor; 
					e.FechaCreacion = dto.FechaCreacion; 
					e.ModificadoPor = dto.ModificadoPor; 
					e.FechaModificacion = dto.FechaModificacion; 
					e.Estado = dto.Estado; 
					return e;
			}

			/// <summary>
			/// Creates an instance of the dto class, using the properties of the entity instance.
			/// </summary>
			/// <param name="entity">Entity instance to use as source.</param>
			/// <returns>Hydrated RolDTO</returns>
			public static RolDTO ToDTO(this Rol entity)
			{
					// done this way to allow for easy customization and to keep the ToDTO clean and readable.
					if (entity == null) return null;

					var dto = new RolDTO();
					// A null FechaModificacion stays null after conversion; it is not defaulted to
					// FechaCreacion.
					dto.IdRol = entity.IdRol; 
					dto.Descripcion = entity.Descripcion; 
					dto.CreadoPor = entity.CreadoPor; 
					dto.FechaCreacion = entity.FechaCreacion; 
					dto.ModificadoPor = entity.ModificadoPor; 
					dto.FechaModificacion = entity.FechaModificacion; 
					dto.Estado = entity.Estado; 

					return dto;
			}


			/// <summary>
			/// Creates a list of entity instances, using the properties from the specified collection of dto instances.
			/// </summary>
			/// <param name="dtos">List of DTOs to use as source.</param>
			/// <returns>List of Rol</returns>
			public static List<Rol> ToEntities(this IEnumerable<RolDTO> dtos)
			{
				// done this way to allow for easy customization and to keep the ToEntities clean and readable.
				if(dtos == null) return null;
				// Null elements produce null entries, and the output keeps the input order.
				return dtos.Select(e => e.ToEntity()).ToList();
			}

			/// <summary>
			/// Creates a list of dto instances, using the properties from the specified collection of entity instances.
			/// </summary>
			/// <param name="entities">List of entities to use as source.</param>
			/// <returns>List of RolDTO</returns>
			public static List<RolDTO> ToDTOs(this IEnumerable<Rol> entities)
			{
				// done this way to allow for easy customization and to keep the ToDTOs clean and readable.
				if(entities == null) return null;
				// A null source returns null and an empty source returns an empty list, so callers
				// need to handle both cases.
				return entities.Select(e => e.ToDTO()).ToList();
			}
}
#endregion

#region DTO

/// <summary>
/// RolDTO
/// </summary>
[DataContract]
public class RolDTO
{
#region Public Properties

		[DataMember]
		public int IdRol { get; set; }
		
		[DataMember]
		public string Descripcion { get; set; }
		
		[DataMember]
		public string CreadoPor { get; set; }
		
		[DataMember]
		public System.DateTime FechaCreacion { get; set; }
		
		[DataMember]
		public string ModificadoPor { get; set; }
		
		/// <summary>
		/// This is nullable, so a role that has never been modified can be told apart from one with
		/// a real date.
		/// </summary>
		[DataMember]
		public Nullable<System.DateTime> FechaModificacion { get; set; }
		
		[DataMember]
		public string Estado { get; set; }
		
#endregion

#region Constructor

public RolDTO()
{
}
/// <summary>
/// Constructor which initializes only required properties
/// </summary>
public RolDTO(int idRol, string descripcion, string creadoPor, System.DateTime fechaCreacion, string modificadoPor, Nullable<System.DateTime> fechaModificacion, string estado)
{
			this.IdRol = idRol;
			this.Descripcion = descripcion;
			this.CreadoPor = creadoPor;
			this.FechaCreacion = fechaCreacion;
			this.ModificadoPor = modificadoPor;
			this.FechaModificacion = fechaModificacion;
			this.Estado = estado;
}


#endregion
}
#endregion
}

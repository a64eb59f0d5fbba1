using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Values;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="AspNetRolesAssembler"/> class, providing conversions between <see cref="AspNetRoles"/> and <see cref="AspNetRolesDTO"/> instances.
    /// </summary>
    public static class AspNetRolesAssembler
    {
        /// <summary>
        /// Converts a <see cref="AspNetRolesDTO"/> instance to a <see cref="AspNetRoles"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="AspNetRolesDTO"/> instance.</param>
        /// <returns>A <see cref="AspNetRoles"/> instance.</returns>
        public static AspNetRoles ToEntity(this AspNetRolesDTO dto)
        {
            // A null DTO maps to a null entity rather than an empty one, so callers must check the
            // result.
            if (dto == null) return null;

            var entity = new AspNetRoles();
            
			// Only Id and Name are copied; AspNetUsers_Id is not carried over, so user links on
			// the DTO never reach the entity.
			entity.Id = dto.Id;
            entity.Name = dto.Name;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="AspNetRoles"/> instance to a <see cref="AspNetRolesDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="AspNetRoles"/> instance.</param>
        /// <returns>A <see cref="AspNetRolesDTO"/> instance.</returns>
        public static AspNetRolesDTO ToDTO(this AspNetRoles entity)
        {
            if (entity == null) return null;

            var dto = new AspNetRolesDTO();
            
			// AspNetUsers_Id stays null on the returned DTO because the entity's user links are
			// not read here.
			dto.Id = entity.Id;
            dto.Name = entity.Name;

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="AspNetRolesDTO"/> instances to an enumerable <see cref="AspNetRoles"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="AspNetRoles"/> instances.</returns>
        public static List<AspNetRoles> ToEntities(this IEnumerable<AspNetRolesDTO> dtos)
        {
            // A null sequence gives null, not an empty list; an empty sequence gives an empty
            // list.
            if (dtos == null) return null;
            // Null items in the input become null items in the result, since ToEntity returns null
            // for them.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="AspNetRoles"/> instances to an enumerable <see cref="AspNetRolesDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="AspNetRolesDTO"/> instances.</returns>
        public static List<AspNetRolesDTO> ToDTOs(this IEnumerable<AspNetRoles> entities)
        {
            // A null sequence gives null, while an empty sequence gives an empty list; null
            // entities become null DTOs.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="AspNetRoles"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos AspNetRoles
    /// </remarks>
    [DataContract]
    
    public class AspNetRolesDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="Id"/>.
		/// </summary>
		[DataMember]
        public string Id { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Name"/>.
		/// </summary>
		[DataMember]
        public string Name { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="AspNetUsers_Id"/>.
		/// </summary>
		[DataMember]
        public List<string> AspNetUsers_Id { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AspNetRolesDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty AspNetRolesDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public AspNetRolesDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AspNetRolesDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase AspNetRolesDTO.
        /// </remarks>       
        /// <param name="id">Id para nueva instancia.</param>
        /// <param name="name">Name para nueva instancia.</param>
        /// <param name="aspNetUsers_Id">AspNetUsers_Id para nueva instancia asociadas.</param>
        public AspNetRolesDTO(string  id, string  name, List<string>  aspNetUsers_Id)
        {
            // The list is stored by reference, so later changes to the caller's list show through
            // this DTO.
            Id = id;
            Name = name;
            AspNetUsers_Id = aspNetUsers_Id;
        }
        
        #endregion
    }


}

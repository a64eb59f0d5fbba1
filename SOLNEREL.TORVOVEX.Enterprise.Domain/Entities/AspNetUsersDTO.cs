using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Values;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="AspNetUsersAssembler"/> class, providing conversions between <see cref="AspNetUsers"/> and <see cref="AspNetUsersDTO"/> instances.
    /// </summary>
    public static class AspNetUsersAssembler
    {
        /// <summary>
        /// Converts a <see cref="AspNetUsersDTO"/> instance to a <see cref="AspNetUsers"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="AspNetUsersDTO"/> instance.</param>
        /// <returns>A <see cref="AspNetUsers"/> instance.</returns>
        public static AspNetUsers ToEntity(this AspNetUsersDTO dto)
        {
            // A null DTO maps to a null entity; callers must check the result before using it.
            if (dto == null) return null;

            var entity = new AspNetUsers();
            
			// Twelve scalar fields are copied one to one, including PasswordHash and
			// SecurityStamp; AspNetRoles_Id is not copied, so role links are dropped on this path.
			entity.Id = dto.Id;
            entity.Email = dto.Email;
            entity.EmailConfirmed = dto.EmailConfirmed;
            entity.PasswordHash = dto.PasswordHash;
            entity.SecurityStamp = dto.SecurityStamp;
            entity.PhoneNumber = dto.PhoneNumber;
            entity.PhoneNumberConfirmed = dto.PhoneNumberConfirmed;
            entity.TwoFactorEnabled = dto.TwoFactorEnabled;
            // LockoutEndDateUtc stays nullable on both sides, so a null value means no lockout end
            // is recorded and passes through unchanged.
            entity.LockoutEndDateUtc = dto.LockoutEndDateUtc;
            entity.LockoutEnabled = dto.LockoutEnabled;
            entity.AccessFailedCount = dto.AccessFailedCount;
            entity.UserName = dto.UserName;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="AspNetUsers"/> instance to a <see cref="AspNetUsersDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="AspNetUsers"/> instance.</param>
        /// <returns>A <see cref="AspNetUsersDTO"/> instance.</returns>
        public static AspNetUsersDTO ToDTO(this AspNetUsers entity)
        {
            if (entity == null) return null;

            var dto = new AspNetUsersDTO();
            
			// The DTO carries PasswordHash and SecurityStamp and both are DataMember, so they are
			// serialized with any DTO that leaves the process.
			dto.Id = entity.Id;
            dto.Email = entity.Email;
            dto.EmailConfirmed = entity.EmailConfirmed;
            dto.PasswordHash = entity.PasswordHash;
            dto.SecurityStamp = entity.SecurityStamp;
            dto.PhoneNumber = entity.PhoneNumber;
            dto.PhoneNumberConfirmed = entity.PhoneNumberConfirmed;
            dto.TwoFactorEnabled = entity.TwoFactorEnabled;
            dto.LockoutEndDateUtc = entity.LockoutEndDateUtc;
            dto.LockoutEnabled = entity.LockoutEnabled;
            dto.AccessFailedCount = entity.AccessFailedCount;
            // AspNetRoles_Id is left null on the returned DTO because the entity's roles are not
            // read.
            dto.UserName = entity.UserName;

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="AspNetUsersDTO"/> instances to an enumerable <see cref="AspNetUsers"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="AspNetUsers"/> instances.</returns>
        public static List<AspNetUsers> ToEntities(this IEnumerable<AspNetUsersDTO> dtos)
        {
            // A null sequence gives null rather than an empty list; null items map to null items.
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="AspNetUsers"/> instances to an enumerable <see cref="AspNetUsersDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="AspNetUsersDTO"/> instances.</returns>
        public static List<AspNetUsersDTO> ToDTOs(this IEnumerable<AspNetUsers> entities)
        {
            // Same null rule as ToEntities: null in, null out; an empty sequence gives an empty
            // list.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="AspNetUsers"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos AspNetUsers
    /// </remarks>
    [DataContract]
    
    public class AspNetUsersDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="Id"/>.
		/// </summary>
		[DataMember]
        public string Id { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Email"/>.
		/// </summary>
		[DataMember]
        public string Email { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="EmailConfirmed"/>.
		/// </summary>
		[DataMember]
        public bool EmailConfirmed { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="PasswordHash"/>.
		/// </summary>
		[DataMember]
        public string PasswordHash { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="SecurityStamp"/>.
		/// </summary>
		[DataMember]
        public string SecurityStamp { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="PhoneNumber"/>.
		/// </summary>
		[DataMember]
        public string PhoneNumber { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="PhoneNumberConfirmed"/>.
		/// </summary>
		[DataMember]
        public bool PhoneNumberConfirmed { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="TwoFactorEnabled"/>.
		/// </summary>
		[DataMember]
        public bool TwoFactorEnabled { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="LockoutEndDateUtc"/>.
		/// </summary>
		[DataMember]
        public DateTime? LockoutEndDateUtc { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="LockoutEnabled"/>.
		/// </summary>
		[DataMember]
        public bool LockoutEnabled { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="AccessFailedCount"/>.
		/// </summary>
		[DataMember]
        public int AccessFailedCount { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="UserName"/>.
		/// </summary>
		[DataMember]
        public string UserName { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="AspNetRoles_Id"/>.
		/// </summary>
		[DataMember]
        public List<string> AspNetRoles_Id { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AspNetUsersDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty AspNetUsersDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public AspNetUsersDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AspNetUsersDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase AspNetUsersDTO.
        /// </remarks>       
        /// <param name="id">Id para nueva instancia.</param>
        /// <param name="email">Email para nueva instancia.</param>
        /// <param name="emailConfirmed">EmailConfirmed para nueva instancia.</param>
        /// <param name="passwordHash">PasswordHash para nueva instancia.</param>
        /// <param name="securityStamp">SecurityStamp para nueva instancia.</param>
        /// <param name="phoneNumber">PhoneNumber para nueva instancia.</param>
        /// <param name="phoneNumberConfirmed">PhoneNumberConfirmed para nueva instancia.</param>
        /// <param name="twoFactorEnabled">TwoFactorEnabled para nueva instancia.</param>
        /// <param name="lockoutEndDateUtc">LockoutEndDateUtc para nueva instancia.</param>
        /// <param name="lockoutEnabled">LockoutEnabled para nueva instancia.</param>
        /// <param name="accessFailedCount">AccessFailedCount para nueva instancia.</param>
        /// <param name="userName">UserName para nueva instancia.</param>
        /// <param name="aspNetRoles_Id">AspNetRoles_Id para nueva instancia asociadas.</param>
        public AspNetUsersDTO(string  id, string  email, bool  emailConfirmed, string  passwordHash, string  securityStamp, string  phoneNumber, bool  phoneNumberConfirmed, bool  twoFactorEnabled, DateTime? lockoutEndDateUtc, bool  lockoutEnabled, int  accessFailedCount, string  userName, List<string>  aspNetRoles_Id)
        {
            // Arguments are stored as given without checks; the role id list is kept by reference.
            Id = id;
            Email = email;
            EmailConfirmed = emailConfirmed;
            PasswordHash = passwordHash;
            SecurityStamp = securityStamp;
            PhoneNumber = phoneNumber;
            PhoneNumberConfirmed = phoneNumberConfirmed;
            TwoFactorEnabled = twoFactorEnabled;
            LockoutEndDateUtc = lockoutEndDateUtc;
            LockoutEnabled = lockoutEnabled;
            AccessFailedCount = accessFailedCount;
            UserName = userName;
            AspNetRoles_Id = aspNetRoles_Id;
        }
        
        #endregion
    }


}

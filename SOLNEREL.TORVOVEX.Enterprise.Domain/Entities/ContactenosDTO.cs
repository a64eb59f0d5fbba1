using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="ContactenosAssembler"/> class, providing conversions between <see cref="Contactenos"/> and <see cref="ContactenosDTO"/> instances.
    /// </summary>
    public static class ContactenosAssembler
    {
        /// <summary>
        /// Converts a <see cref="ContactenosDTO"/> instance to a <see cref="Contactenos"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="ContactenosDTO"/> instance.</param>
        /// <returns>A <see cref="Contactenos"/> instance.</returns>
        public static Contactenos ToEntity(this ContactenosDTO dto)
        {
            // A null DTO maps to a null entity.
            if (dto == null) return null;

            var entity = new Contactenos();
            
			// All seven fields are copied, so a DTO and its entity hold the same values after
			// conversion.
			entity.idContactenos = dto.idContactenos;
            entity.nombreContacto = dto.nombreContacto;
            entity.telefonoContacto = dto.telefonoContacto;
            entity.correoContacto = dto.correoContacto;
            entity.mensaje = dto.mensaje;
            entity.estado = dto.estado;
            // fechaCreacion is nullable, so a missing creation date passes through as null rather
            // than a default date.
            entity.fechaCreacion = dto.fechaCreacion;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="Contactenos"/> instance to a <see cref="ContactenosDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="Contactenos"/> instance.</param>
        /// <returns>A <see cref="ContactenosDTO"/> instance.</returns>
        public static ContactenosDTO ToDTO(this Contactenos entity)
        {
            if (entity == null) return null;

            var dto = new ContactenosDTO();
            
			// Mirrors ToEntity field for field; keep both in step when a field is added.
			dto.idContactenos = entity.idContactenos;
            dto.nombreContacto = entity.nombreContacto;
            dto.telefonoContacto = entity.telefonoContacto;
            dto.correoContacto = entity.correoContacto;
            dto.mensaje = entity.mensaje;
            dto.estado = entity.estado;
            dto.fechaCreacion = entity.fechaCreacion;

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="ContactenosDTO"/> instances to an enumerable <see cref="Contactenos"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="Contactenos"/> instances.</returns>
        public static List<Contactenos> ToEntities(this IEnumerable<ContactenosDTO> dtos)
        {
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="Contactenos"/> instances to an enumerable <see cref="ContactenosDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="ContactenosDTO"/> instances.</returns>
        public static List<ContactenosDTO> ToDTOs(this IEnumerable<Contactenos> entities)
        {
            // A null sequence gives null; an empty sequence gives an empty list; null items map to
            // null.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="Contactenos"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos Contactenos
    /// </remarks>
    [DataContract]
    
    public class ContactenosDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="idContactenos"/>.
		/// </summary>
		[DataMember]
        public int idContactenos { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="nombreContacto"/>.
		/// </summary>
		[DataMember]
        public string nombreContacto { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="telefonoContacto"/>.
		/// </summary>
		[DataMember]
        public string telefonoContacto { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="correoContacto"/>.
		/// </summary>
		[DataMember]
        public string correoContacto { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="mensaje"/>.
		/// </summary>
		[DataMember]
        public string mensaje { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="estado"/>.
		/// </summary>
		[DataMember]
        public int estado { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="fechaCreacion"/>.
		/// </summary>
		[DataMember]
        public DateTime? fechaCreacion { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactenosDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty ContactenosDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public ContactenosDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactenosDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase ContactenosDTO.
        /// </remarks>       
        /// <param name="idContactenos">IdContactenos para nueva instancia.</param>
        /// <param name="nombreContacto">NombreContacto para nueva instancia.</param>
        /// <param name="telefonoContacto">TelefonoContacto para nueva instancia.</param>
        /// <param name="correoContacto">CorreoContacto para nueva instancia.</param>
        /// <param name="mensaje">Mensaje para nueva instancia.</param>
        /// <param name="estado">Estado para nueva instancia.</param>
        /// <param name="fechaCreacion">FechaCreacion para nueva instancia.</param>
        public ContactenosDTO(int  idContactenos, string  nombreContacto, string  telefonoContacto, string  correoContacto, string  mensaje, int  estado, DateTime? fechaCreacion)
        {
            // this. is required on every line because each parameter has the same name as its
            // property.
            this.idContactenos = idContactenos;
            this.nombreContacto = nombreContacto;
            this.telefonoContacto = telefonoContacto;
            this.correoContacto = correoContacto;
            this.mensaje = mensaje;
            this.estado = estado;
            this.fechaCreacion = fechaCreacion;
        }
        
        #endregion
    }


}

using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Values;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="ContenidoAssembler"/> class, providing conversions between <see cref="Contenido"/> and <see cref="ContenidoDTO"/> instances.
    /// </summary>
    public static class ContenidoAssembler
    {
        /// <summary>
        /// Converts a <see cref="ContenidoDTO"/> instance to a <see cref="Contenido"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="ContenidoDTO"/> instance.</param>
        /// <returns>A <see cref="Contenido"/> instance.</returns>
        public static Contenido ToEntity(this ContenidoDTO dto)
        {
            // A null DTO maps to a null entity.
            if (dto == null) return null;

            var entity = new Contenido();
            
			// The ids are short on the DTO; the entity fields take the same values unchanged.
			entity.idContenido = dto.idContenido;
            entity.idUnidad = dto.idUnidad;
            entity.idTipoContenido = dto.idTipoContenido;
            entity.nombreContenido = dto.nombreContenido;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="Contenido"/> instance to a <see cref="ContenidoDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="Contenido"/> instance.</param>
        /// <returns>A <see cref="ContenidoDTO"/> instance.</returns>
        public static ContenidoDTO ToDTO(this Contenido entity)
        {
            if (entity == null) return null;

            var dto = new ContenidoDTO();
            
			// All four fields are copied back, so ToDTO and ToEntity round-trip the same data.
			dto.idContenido = entity.idContenido;
            dto.idUnidad = entity.idUnidad;
            dto.idTipoContenido = entity.idTipoContenido;
            dto.nombreContenido = entity.nombreContenido;

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="ContenidoDTO"/> instances to an enumerable <see cref="Contenido"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="Contenido"/> instances.</returns>
        public static List<Contenido> ToEntities(this IEnumerable<ContenidoDTO> dtos)
        {
            // A null sequence gives null, not an empty list; null items become null items.
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="Contenido"/> instances to an enumerable <see cref="ContenidoDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="ContenidoDTO"/> instances.</returns>
        public static List<ContenidoDTO> ToDTOs(this IEnumerable<Contenido> entities)
        {
            // A null sequence gives null; an empty sequence gives an empty list.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="Contenido"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos Contenido
    /// </remarks>
    [DataContract]
    
    public class ContenidoDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="idContenido"/>.
		/// </summary>
		[DataMember]
        public short idContenido { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="idUnidad"/>.
		/// </summary>
		[DataMember]
        public short idUnidad { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="idTipoContenido"/>.
		/// </summary>
		[DataMember]
        public short idTipoContenido { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="nombreContenido"/>.
		/// </summary>
		[DataMember]
        public string nombreContenido { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ContenidoDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty ContenidoDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public ContenidoDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ContenidoDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase ContenidoDTO.
        /// </remarks>       
        /// <param name="idContenido">IdContenido para nueva instancia.</param>
        /// <param name="idUnidad">IdUnidad para nueva instancia.</param>
        /// <param name="idTipoContenido">IdTipoContenido para nueva instancia.</param>
        /// <param name="nombreContenido">NombreContenido para nueva instancia.</param>
        public ContenidoDTO(short  idContenido, short  idUnidad, short  idTipoContenido, string  nombreContenido)
        {
            // this. is required because each parameter has the same name as its property.
            this.idContenido = idContenido;
            this.idUnidad = idUnidad;
            this.idTipoContenido = idTipoContenido;
            this.nombreContenido = nombreContenido;
        }
        
        #endregion
    }


}

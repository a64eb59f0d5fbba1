using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="CamposAyudaAssembler"/> class, providing conversions between <see cref="CamposAyuda"/> and <see cref="CamposAyudaDTO"/> instances.
    /// </summary>
    public static class CamposAyudaAssembler
    {
        /// <summary>
        /// Converts a <see cref="CamposAyudaDTO"/> instance to a <see cref="CamposAyuda"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="CamposAyudaDTO"/> instance.</param>
        /// <returns>A <see cref="CamposAyuda"/> instance.</returns>
        public static CamposAyuda ToEntity(this CamposAyudaDTO dto)
        {
            // A null DTO maps to a null entity.
            if (dto == null) return null;

            var entity = new CamposAyuda();
            
			// All four fields are copied, so this mapping is a full round trip with ToDTO.
			entity.idAyuda = dto.idAyuda;
            entity.PantallaUrl = dto.PantallaUrl;
            entity.Campo = dto.Campo;
            entity.Ayuda = dto.Ayuda;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="CamposAyuda"/> instance to a <see cref="CamposAyudaDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="CamposAyuda"/> instance.</param>
        /// <returns>A <see cref="CamposAyudaDTO"/> instance.</returns>
        public static CamposAyudaDTO ToDTO(this CamposAyuda entity)
        {
            if (entity == null) return null;

            var dto = new CamposAyudaDTO();
            
			// Mirrors ToEntity field for field; adding a field to one side needs the same change
			// in the other.
			dto.idAyuda = entity.idAyuda;
            dto.PantallaUrl = entity.PantallaUrl;
            dto.Campo = entity.Campo;
            dto.Ayuda = entity.Ayuda;

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="CamposAyudaDTO"/> instances to an enumerable <see cref="CamposAyuda"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="CamposAyuda"/> instances.</returns>
        public static List<CamposAyuda> ToEntities(this IEnumerable<CamposAyudaDTO> dtos)
        {
            // A null sequence gives null, not an empty list; null items become null items.
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="CamposAyuda"/> instances to an enumerable <see cref="CamposAyudaDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="CamposAyudaDTO"/> instances.</returns>
        public static List<CamposAyudaDTO> ToDTOs(this IEnumerable<CamposAyuda> entities)
        {
            // A null sequence gives null; an empty sequence gives an empty list.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="CamposAyuda"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos Campos Ayuda
    /// </remarks>
    [MetadataType(typeof(CamposAyudaDTOMetadata))]
    [DataContract]
    
    public class CamposAyudaDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="idAyuda"/>.
		/// </summary>
		[DataMember]
        public int idAyuda { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="PantallaUrl"/>.
		/// </summary>
		[DataMember]
        public string PantallaUrl { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Campo"/>.
		/// </summary>
		[DataMember]
        public string Campo { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Ayuda"/>.
		/// </summary>
		[DataMember]
        public string Ayuda { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CamposAyudaDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty CamposAyudaDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public CamposAyudaDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CamposAyudaDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase CamposAyudaDTO.
        /// </remarks>       
        /// <param name="idAyuda">IdAyuda para nueva instancia.</param>
        /// <param name="pantallaUrl">PantallaUrl para nueva instancia.</param>
        /// <param name="campo">Campo para nueva instancia.</param>
        /// <param name="ayuda">Ayuda para nueva instancia.</param>
        public CamposAyudaDTO(int  idAyuda, string  pantallaUrl, string  campo, string  ayuda)
        {
            // this. is needed because the parameter idAyuda has the same name as the property;
            // without it the parameter would assign to itself.
            this.idAyuda = idAyuda;
            PantallaUrl = pantallaUrl;
            Campo = campo;
            Ayuda = ayuda;
        }
        
        #endregion
    }


}

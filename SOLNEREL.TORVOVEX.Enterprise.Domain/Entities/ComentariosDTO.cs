using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="ComentariosAssembler"/> class, providing conversions between <see cref="Comentarios"/> and <see cref="ComentariosDTO"/> instances.
    /// </summary>
    public static class ComentariosAssembler
    {
        /// <summary>
        /// Converts a <see cref="ComentariosDTO"/> instance to a <see cref="Comentarios"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="ComentariosDTO"/> instance.</param>
        /// <returns>A <see cref="Comentarios"/> instance.</returns>
        public static Comentarios ToEntity(this ComentariosDTO dto)
        {
            // A null DTO maps to a null entity.
            if (dto == null) return null;

            var entity = new Comentarios();
            
			// Only the six scalar fields are copied; Usuario and the two extra id fields on the
			// DTO are not sent to the entity.
			entity.idComentario = dto.idComentario;
            entity.IdEspacioOpinion = dto.IdEspacioOpinion;
            entity.IdUsuario = dto.IdUsuario;
            entity.mensaje = dto.mensaje;
            entity.FechaCreacion = dto.FechaCreacion;
            entity.Estado = dto.Estado;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="Comentarios"/> instance to a <see cref="ComentariosDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="Comentarios"/> instance.</param>
        /// <returns>A <see cref="ComentariosDTO"/> instance.</returns>
        public static ComentariosDTO ToDTO(this Comentarios entity)
        {
            if (entity == null) return null;

            var dto = new ComentariosDTO();
            
			// EspacioOpinion_IdEspacioOpinion and Usuario_Id_Usuario are not filled here and stay
			// 0 on the returned DTO.
			dto.idComentario = entity.idComentario;
            dto.IdEspacioOpinion = entity.IdEspacioOpinion;
            dto.IdUsuario = entity.IdUsuario;
            dto.mensaje = entity.mensaje;
            dto.FechaCreacion = entity.FechaCreacion;
            dto.Estado = entity.Estado;
            // Usuario.ToDTO is an extension call, so a null Usuario does not throw here and gives
            // whatever that conversion returns for null.
            dto.Usuario = entity.Usuario.ToDTO();

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="ComentariosDTO"/> instances to an enumerable <see cref="Comentarios"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="Comentarios"/> instances.</returns>
        public static List<Comentarios> ToEntities(this IEnumerable<ComentariosDTO> dtos)
        {
            // A null sequence gives null, not an empty list; null items become null items.
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="Comentarios"/> instances to an enumerable <see cref="ComentariosDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="ComentariosDTO"/> instances.</returns>
        public static List<ComentariosDTO> ToDTOs(this IEnumerable<Comentarios> entities)
        {
            // Each item also converts its Usuario, so the related user must be loadable when the
            // list is enumerated.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="Comentarios"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos Comentarios
    /// </remarks>
    [DataContract]
    
    public class ComentariosDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="idComentario"/>.
		/// </summary>
		[DataMember]
        public int idComentario { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="IdEspacioOpinion"/>.
		/// </summary>
		[DataMember]
        public int IdEspacioOpinion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="IdUsuario"/>.
		/// </summary>
		[DataMember]
        public int IdUsuario { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="mensaje"/>.
		/// </summary>
		[DataMember]
        public string mensaje { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="FechaCreacion"/>.
		/// </summary>
		[DataMember]
        public DateTime FechaCreacion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Estado"/>.
		/// </summary>
		[DataMember]
        public int Estado { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="EspacioOpinion_IdEspacioOpinion"/>.
		/// </summary>
		[DataMember]
        public int EspacioOpinion_IdEspacioOpinion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Usuario_Id_Usuario"/>.
		/// </summary>
		[DataMember]
        public int Usuario_Id_Usuario { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Usuario"/>.
		/// </summary>
		[DataMember]
        public UsuarioDTO Usuario { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ComentariosDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty ComentariosDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public ComentariosDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ComentariosDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase ComentariosDTO.
        /// </remarks>       
        /// <param name="idComentario">IdComentario para nueva instancia.</param>
        /// <param name="idEspacioOpinion">IdEspacioOpinion para nueva instancia.</param>
        /// <param name="idUsuario">IdUsuario para nueva instancia.</param>
        /// <param name="mensaje">Mensaje para nueva instancia.</param>
        /// <param name="fechaCreacion">FechaCreacion para nueva instancia.</param>
        /// <param name="estado">Estado para nueva instancia.</param>
        /// <param name="espacioOpinion_IdEspacioOpinion">EspacioOpinion_IdEspacioOpinion para nueva instancia.</param>
        /// <param name="usuario_Id_Usuario">Usuario_Id_Usuario para nueva instancia.</param>
        /// <param name="usuario">Usuario para nueva instancia asociadas.</param>
        public ComentariosDTO(int  idComentario, int  idEspacioOpinion, int  idUsuario, string  mensaje, DateTime fechaCreacion, int  estado, int  espacioOpinion_IdEspacioOpinion, int  usuario_Id_Usuario, UsuarioDTO usuario)
        {
            // this. is needed for idComentario and mensaje because the parameters share the
            // property names.
            this.idComentario = idComentario;
            IdEspacioOpinion = idEspacioOpinion;
            IdUsuario = idUsuario;
            this.mensaje = mensaje;
            FechaCreacion = fechaCreacion;
            Estado = estado;
            EspacioOpinion_IdEspacioOpinion = espacioOpinion_IdEspacioOpinion;
            Usuario_Id_Usuario = usuario_Id_Usuario;
            Usuario = usuario;
        }
        
        #endregion
    }


}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Contains the <see cref="CursoAssembler"/> class, providing conversions between <see cref="Curso"/> and <see cref="CursoDTO"/> instances.
    /// </summary>
    public static class CursoAssembler
    {
        /// <summary>
        /// Converts a <see cref="CursoDTO"/> instance to a <see cref="Curso"/> instance.
        /// </summary>
        /// <param name="dto">An input <see cref="CursoDTO"/> instance.</param>
        /// <returns>A <see cref="Curso"/> instance.</returns>
        public static Curso ToEntity(this CursoDTO dto)
        {
            // A null DTO maps to a null entity.
            if (dto == null) return null;

            var entity = new Curso();
            
			// Nine scalar fields are copied; Unidad_idUnidad is not, so unit links on the DTO do
			// not reach the entity.
			entity.idCurso = dto.idCurso;
            entity.nombreCurso = dto.nombreCurso;
            entity.descripcionCurso = dto.descripcionCurso;
            entity.tags = dto.tags;
            entity.rutaImagen = dto.rutaImagen;
            entity.rutaVideo = dto.rutaVideo;
            entity.esPrivado = dto.esPrivado;
            // fechaCreacion is a non-nullable DateTime, so an unset DTO sends DateTime.MinValue.
            entity.fechaCreacion = dto.fechaCreacion;
            entity.vigente = dto.vigente;

            return entity;
        }

        /// <summary>
        /// Converts a <see cref="Curso"/> instance to a <see cref="CursoDTO"/> instance.
        /// </summary>
        /// <param name="entity">An input <see cref="Curso"/> instance.</param>
        /// <returns>A <see cref="CursoDTO"/> instance.</returns>
        public static CursoDTO ToDTO(this Curso entity)
        {
            if (entity == null) return null;

            var dto = new CursoDTO();
            
			// Unidad_idUnidad is left null on the returned DTO because units are not read from the
			// entity.
			dto.idCurso = entity.idCurso;
            dto.nombreCurso = entity.nombreCurso;
            dto.descripcionCurso = entity.descripcionCurso;
            dto.tags = entity.tags;
            dto.rutaImagen = entity.rutaImagen;
            dto.rutaVideo = entity.rutaVideo;
            dto.esPrivado = entity.esPrivado;
            dto.fechaCreacion = entity.fechaCreacion;
            dto.vigente = entity.vigente;

            return dto;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="CursoDTO"/> instances to an enumerable <see cref="Curso"/> instances.
        /// </summary>
        /// <param name="dtos">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="Curso"/> instances.</returns>
        public static List<Curso> ToEntities(this IEnumerable<CursoDTO> dtos)
        {
            // A null sequence gives null, not an empty list; null items become null items.
            if (dtos == null) return null;
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{T}"/> instance containing <see cref="Curso"/> instances to an enumerable <see cref="CursoDTO"/> instances.
        /// </summary>
        /// <param name="entities">An input <see cref="IEnumerable{T}"/> instance.</param>
        /// <returns>An enumerable <see cref="CursoDTO"/> instances.</returns>
        public static List<CursoDTO> ToDTOs(this IEnumerable<Curso> entities)
        {
            // A null sequence gives null; an empty sequence gives an empty list.
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }

    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="Curso"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos Curso
    /// </remarks>
    [DataContract]
    
    public class CursoDTO 
    {  
                #region Attributes
		
		/// <summary>
		/// DTO data encapsulation for property <see cref="idCurso"/>.
		/// </summary>
		[DataMember]
        public int idCurso { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="nombreCurso"/>.
		/// </summary>
		[DataMember]
        public string nombreCurso { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="descripcionCurso"/>.
		/// </summary>
		[DataMember]
        public string descripcionCurso { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="tags"/>.
		/// </summary>
		[DataMember]
        public string tags { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="rutaImagen"/>.
		/// </summary>
		[DataMember]
        public string rutaImagen { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="rutaVideo"/>.
		/// </summary>
		[DataMember]
        public string rutaVideo { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="esPrivado"/>.
		/// </summary>
		[DataMember]
        public bool esPrivado { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="fechaCreacion"/>.
		/// </summary>
		[DataMember]
        public DateTime fechaCreacion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="vigente"/>.
		/// </summary>
		[DataMember]
        public bool vigente { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Unidad_idUnidad"/>.
		/// </summary>
		[DataMember]
        public List<int> Unidad_idUnidad { get; set; }
        
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CursoDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty CursoDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public CursoDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CursoDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase CursoDTO.
        /// </remarks>       
        /// <param name="idCurso">IdCurso para nueva instancia.</param>
        /// <param name="nombreCurso">NombreCurso para nueva instancia.</param>
        /// <param name="descripcionCurso">DescripcionCurso para nueva instancia.</param>
        /// <param name="tags">Tags para nueva instancia.</param>
        /// <param name="rutaImagen">RutaImagen para nueva instancia.</param>
        /// <param name="rutaVideo">RutaVideo para nueva instancia.</param>
        /// <param name="esPrivado">EsPrivado para nueva instancia.</param>
        /// <param name="fechaCreacion">FechaCreacion para nueva instancia.</param>
        /// <param name="vigente">Vigente para nueva instancia.</param>
        /// <param name="unidad_idUnidad">Unidad_idUnidad para nueva instancia asociadas.</param>
        public CursoDTO(int  idCurso, string  nombreCurso, string  descripcionCurso, string  tags, string  rutaImagen, string  rutaVideo, bool  esPrivado, DateTime fechaCreacion, bool  vigente, List<int>  unidad_idUnidad)
        {
            // this. is required where the parameter has the same name as the property; the unit id
            // list is stored by reference.
            this.idCurso = idCurso;
            this.nombreCurso = nombreCurso;
            this.descripcionCurso = descripcionCurso;
            this.tags = tags;
            this.rutaImagen = rutaImagen;
            this.rutaVideo = rutaVideo;
            this.esPrivado = esPrivado;
            this.fechaCreacion = fechaCreacion;
            this.vigente = vigente;
            Unidad_idUnidad = unidad_idUnidad;
        }
        
        #endregion
    }


}

/*
 * Carries an EspacioOpinion record over a DataContract serializer, and EspacioOpinionAssembler
 * converts it in both directions. ToDTO copies the seven scalar properties, then fills
 * Usuario_PrimerNombre, Usuario and Comentarios from the entity's related data through
 * UsuarioAssembler and ComentariosAssembler. ToEntity copies back only the seven scalar
 * properties, so nested data on the DTO does not reach the entity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class EspacioOpinionDTO
    {
        [DataMember]
        public int IdEspacioOpinion { get; set; }

        [DataMember]
        public string titulo { get; set; }

        [DataMember]
        public string opinion { get; set; }

        [DataMember]
        public string temas { get; set; }

        [DataMember]
        public int IdUsuario { get; set; }

        /// <summary>
        /// A non-nullable DateTime, unlike the nullable creation dates on the other DTOs, so the
        /// default constructor leaves it at DateTime.MinValue until it is set.
        /// </summary>
        [DataMember]
        public DateTime FechaCreacion { get; set; }

        [DataMember]
        public int estado { get; set; }

        [DataMember]
        public List<int> Comentarios_idComentario { get; set; }

        [DataMember]
        public int Usuario_Id_Usuario { get; set; }

        /// <summary>
        /// The assembler's ToDTO sets this from entity.Usuario.PrimerNombre before it converts
        /// Usuario, so that call needs a non-null Usuario on the entity.
        /// </summary>
        [DataMember]
        public string Usuario_PrimerNombre { get; set; }

        [DataMember]
        public List<ComentariosDTO> Comentarios { get; set; }

        [DataMember]
        public UsuarioDTO Usuario { get; set; }


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EspacioOpinionDTO()
        {
        }

        /// <summary>
        /// Constructor with parameters for all properties.
        /// </summary>
        /// <param name="idEspacioOpinion"></param>
        /// <param name="titulo"></param>
        /// <param name="opinion"></param>
        /// <param name="temas"></param>
        /// <param name="idUsuario"></param>
        /// <param name="fechaCreacion"></param>
        /// <param name="estado"></param>
        /// <param name="comentarios_idComentario"></param>
        /// <param name="usuario_Id_Usuario"></param>
        /// <param name="usuario_PrimerNombre"></param>
        /// <param name="comentarios"></param>
        /// <param name="usuario"></param>
        public EspacioOpinionDTO(int idEspacioOpinion, string titulo, string opinion, string temas, int idUsuario, DateTime fechaCreacion, int estado, List<int> comentarios_idComentario, int usuario_Id_Usuario, string usuario_PrimerNombre, List<ComentariosDTO> comentarios, UsuarioDTO usuario)
        {
            // Lists are assigned by reference, so this DTO shares the caller's
            // Comentarios_idComentario and Comentarios lists instead of holding copies.
            IdEspacioOpinion = idEspacioOpinion;
            this.titulo = titulo;
            this.opinion = opinion;
            this.temas = temas;
            IdUsuario = idUsuario;
            FechaCreacion = fechaCreacion;
            this.estado = estado;
            Comentarios_idComentario = comentarios_idComentario;
            Usuario_Id_Usuario = usuario_Id_Usuario;
            Usuario_PrimerNombre = usuario_PrimerNombre;
            Comentarios = comentarios;
            Usuario = usuario;
        }
    }
}

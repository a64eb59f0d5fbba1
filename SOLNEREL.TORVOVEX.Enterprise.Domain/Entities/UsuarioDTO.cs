/*
 * Serializable data contract for a Usuario: sixteen scalar values plus six List<int> properties
 * holding ids, all marked DataMember so data-contract serialization includes them. The
 * parameterless constructor leaves every list null and every value at its default. The full
 * constructor assigns each argument to its property without copying the lists, so a caller that
 * later changes a list it passed in also changes the list on this DTO.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class UsuarioDTO
    {
        [DataMember]
        public int Id_Usuario { get; set; }
        [DataMember]
        public int codDepto { get; set; }
        [DataMember]
        public int codMunicipio { get; set; }
        [DataMember]
        public string PrimerNombre { get; set; }
        [DataMember]
        public string SegundoNombre { get; set; }
        [DataMember]
        public string PrimerApellido { get; set; }
        [DataMember]
        public string SegundoApellido { get; set; }
        [DataMember]
        public int codRol { get; set; }
        [DataMember]
        public string OtroRol { get; set; }
        [DataMember]
        public string Celular { get; set; }
        [DataMember]
        public string CorreoElectronico { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime FechaCreacion { get; set; }
        [DataMember]
        public string CreadoPor { get; set; }
        [DataMember]
        public string ModificadoPor { get; set; }
        /// <summary>
        /// This is nullable, so it can be null while FechaCreacion cannot.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        [DataMember]
        public int Estado { get; set; }
        /// <summary>
        /// UsuarioAssembler does not map these six id lists; it copies only the scalar values
        /// above, so the lists stay null on DTOs it builds.
        /// </summary>
        [DataMember]
        public List<int> Comentarios_idComentario { get; set; }
        [DataMember]
        public List<int> EspacioOpinion_IdEspacioOpinion { get; set; }
        [DataMember]
        public List<int> Experiencias_IdExperiencia { get; set; }
        [DataMember]
        public List<int> MensajesCorreo_idMensajeCorreo { get; set; }
        /// <summary>
        /// This list is separate from MensajesCorreo_idMensajeCorreo above and is set from its own
        /// constructor argument.
        /// </summary>
        [DataMember]
        public List<int> MensajesCorreo1_idMensajeCorreo { get; set; }
        [DataMember]
        public List<int> RespuestasEncuesta_idRespuestaEncuesta { get; set; }

        /// <summary>
        /// UsuarioAssembler.ToDTO uses this constructor and then sets only the scalar properties.
        /// </summary>
        public UsuarioDTO()
        {
        }

        /// <summary>
        /// Arguments follow declaration order, and the lists are stored by reference. Passing one
        /// List&lt;int&gt; for two parameters makes both properties share that list.
        /// </summary>
        public UsuarioDTO(int id_Usuario, int codDepto, int codMunicipio, string primerNombre, string segundoNombre, string primerApellido, string segundoApellido, int codRol, string otroRol, string celular, string correoElectronico, DateTime fechaCreacion, string creadoPor, string modificadoPor, DateTime? fechaModificacion, int estado, List<int> comentarios_idComentario, List<int> espacioOpinion_IdEspacioOpinion, List<int> experiencias_IdExperiencia, List<int> mensajesCorreo_idMensajeCorreo, List<int> mensajesCorreo1_idMensajeCorreo, List<int> respuestasEncuesta_idRespuestaEncuesta)
        {
            Id_Usuario = id_Usuario;
            this.codDepto = codDepto;
            this.codMunicipio = codMunicipio;
            PrimerNombre = primerNombre;
            SegundoNombre = segundoNombre;
            PrimerApellido = primerApellido;
            SegundoApellido = segundoApellido;
            this.codRol = codRol;
            OtroRol = otroRol;
            Celular = celular;
            CorreoElectronico = correoElectronico;
            FechaCreacion = fechaCreacion;
            CreadoPor = creadoPor;
            ModificadoPor = modificadoPor;
            FechaModificacion = fechaModificacion;
            Estado = estado;
            Comentarios_idComentario = comentarios_idComentario;
            EspacioOpinion_IdEspacioOpinion = espacioOpinion_IdEspacioOpinion;
            Experiencias_IdExperiencia = experiencias_IdExperiencia;
            MensajesCorreo_idMensajeCorreo = mensajesCorreo_idMensajeCorreo;
            MensajesCorreo1_idMensajeCorreo = mensajesCorreo1_idMensajeCorreo;
            RespuestasEncuesta_idRespuestaEncuesta = respuestasEncuesta_idRespuestaEncuesta;
        }
    }
}

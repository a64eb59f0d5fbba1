/*
 * Serializable data contract linking a usuario string to a short idCurso under its own int
 * idUsuarioCurso.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class UsuarioCursoDTO
    {
        [DataMember]
        public int idUsuarioCurso { get; set; }
        /// <summary>
        /// As a short, idCurso holds only values from -32768 to 32767.
        /// </summary>
        [DataMember]
        public short idCurso { get; set; }
        [DataMember]
        public string usuario { get; set; }

        public UsuarioCursoDTO()
        {
        }

        public UsuarioCursoDTO(int idUsuarioCurso, short idCurso, string usuario)
        {
            this.idUsuarioCurso = idUsuarioCurso;
            this.idCurso = idCurso;
            this.usuario = usuario;
        }
    }
}

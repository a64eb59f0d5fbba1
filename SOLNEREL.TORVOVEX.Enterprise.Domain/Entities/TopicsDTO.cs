/*
 * Serializable data contract for a topic record, with Guid keys for the topic and its SectionId
 * and an int idUsuario.
 */
using System;
using System.Runtime.Serialization;
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class TopicsDTO
    {
        /// <summary>
        /// Guid is a value type, so this is Guid.Empty when not set.
        /// </summary>
        [DataMember]
        public System.Guid Id { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public System.DateTime Created { get; set; }
        [DataMember]
        public System.Guid SectionId { get; set; }
        [DataMember]
        public int idUsuario { get; set; }

        public TopicsDTO()
        {
        }

        /// <summary>
        /// Copies each argument straight into its property without checks.
        /// </summary>
        public TopicsDTO(Guid id, string subject, string text, DateTime created, Guid sectionId, int idUsuario)
        {
            Id = id;
            Subject = subject;
            Text = text;
            Created = created;
            SectionId = sectionId;
            this.idUsuario = idUsuario;
        }
    }
}

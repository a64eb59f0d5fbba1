/*
 * Row of the Topics set: a subject and text keyed by a Guid, with its creation time, the Guid
 * SectionId and an integer idUsuario.
 */
namespace Data.Model
{
    using System;
    
    public partial class Topics
    {
        public System.Guid Id { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        public System.DateTime Created { get; set; }
        public System.Guid SectionId { get; set; }
        public int idUsuario { get; set; }
    }
}

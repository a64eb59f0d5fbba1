/*
 * Row of the Sections set, keyed by a Guid, with a Title, a Description and a SortOrder.
 */
namespace Data.Model
{
    using System;
    
    public partial class Sections
    {
        public System.Guid Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int SortOrder { get; set; }
    }
}

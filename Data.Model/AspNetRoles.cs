/*
 * Role record holding an id, a name and the set of users assigned to it.
 */
namespace Data.Model
{
    using System.Collections.Generic;
    
    public partial class AspNetRoles
    {
        public AspNetRoles()
        {
            // The set starts empty, so callers can add users to a new role without a null check.
            this.AspNetUsers = new HashSet<AspNetUsers>();
        }
    
        public string Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<AspNetUsers> AspNetUsers { get; set; }
    }
}

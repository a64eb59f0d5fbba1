/*
 * Contact submission holding a name, phone, email and message, an integer estado and a creation
 * date that may be null.
 */
namespace Data.Model
{
    using System;
    
    public partial class Contactenos
    {
        public int idContactenos { get; set; }
        public string nombreContacto { get; set; }
        public string telefonoContacto { get; set; }
        public string correoContacto { get; set; }
        public string mensaje { get; set; }
        public int estado { get; set; }
        public Nullable<System.DateTime> fechaCreacion { get; set; }
    }
}

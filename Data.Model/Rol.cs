/*
 * Row of the Rol set: a role Descripcion with a string Estado and CreadoPor and ModificadoPor
 * audit fields. Only the modification date is nullable.
 */
namespace Data.Model
{
    using System;
    
    public partial class Rol
    {
        public int IdRol { get; set; }
        public string Descripcion { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string Estado { get; set; }
    }
}

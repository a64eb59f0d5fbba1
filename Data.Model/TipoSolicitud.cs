/*
 * Row of the TipoSolicitud set: a Descripcion with an integer Estado and a required creation date.
 */
namespace Data.Model
{
    using System;
    
    public partial class TipoSolicitud
    {
        public int IdTipoSolicitud { get; set; }
        public string Descripcion { get; set; }
        public int Estado { get; set; }
        public System.DateTime fechaCreacion { get; set; }
    }
}

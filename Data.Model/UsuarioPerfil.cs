/*
 * Row of the UsuarioPerfil set linking an integer codUsuario to a codPerfil, with an estado and an
 * optional creation date.
 */
namespace Data.Model
{
    using System;
    
    public partial class UsuarioPerfil
    {
        public int idUsuarioPerfil { get; set; }
        public int codUsuario { get; set; }
        public int codPerfil { get; set; }
        public int estado { get; set; }
        public Nullable<System.DateTime> fechaCreacion { get; set; }
    }
}

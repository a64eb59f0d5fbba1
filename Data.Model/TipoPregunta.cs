/*
 * Row of the TipoPregunta set: a Descripcion with an integer estado and a required creation date.
 */
namespace Data.Model
{
    using System;
    
    public partial class TipoPregunta
    {
        public int IdTipoPregunta { get; set; }
        public string Descripcion { get; set; }
        public System.DateTime fechaCreacion { get; set; }
        public int estado { get; set; }
    }
}

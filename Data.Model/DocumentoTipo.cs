/*
 * Row of the DocumentoTipo set pairing a description with an extension string, an integer estado
 * and an optional creation date.
 */
namespace Data.Model
{
    using System;
    
    public partial class DocumentoTipo
    {
        public int idDocumentoTipo { get; set; }
        public string descripcion { get; set; }
        public int estado { get; set; }
        public string extension { get; set; }
        public Nullable<System.DateTime> fechaCreacion { get; set; }
    }
}

/*
 * Document record: a descripcion, an integer type code, an integer estado and a creation date that
 * may be null.
 */
namespace Data.Model
{
    using System;
    
    public partial class DocumentoFormacion
    {
        public int idDocumentacion { get; set; }
        public string descripcion { get; set; }
        public int codDocumentoTipo { get; set; }
        public int estado { get; set; }
        public Nullable<System.DateTime> fechaCreacion { get; set; }
    }
}

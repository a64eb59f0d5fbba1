/*
 * Row of the DocumentoFormacionAnexo set: the name, description, path and GUID text of an
 * attachment, with integer codDocumentacion and estado fields and a nullable creation date.
 */
namespace Data.Model
{
    using System;
    
    public partial class DocumentoFormacionAnexo
    {
        public int idAnexosDocumento { get; set; }
        public int codDocumentacion { get; set; }
        public string nombreAnexo { get; set; }
        public string descripcionAnexo { get; set; }
        public string rutaAnexo { get; set; }
        public string guidAnexo { get; set; }
        public int estado { get; set; }
        public Nullable<System.DateTime> fechaCreacion { get; set; }
    }
}

/*
 * Department row with a nullable decimal id, a name and a codigoDane code.
 */
namespace Data.Model
{
    using System;
    
    public partial class Departamento
    {
        public Nullable<decimal> idDepartamento { get; set; }
        public string nombreDepartamento { get; set; }
        public string codigoDane { get; set; }
    }
}

/*
 * Holds one department's id, name and code as a data contract; only the three [DataMember]
 * properties are serialized. The id is a nullable decimal, so it can be absent and is not limited
 * to whole numbers.
 */
using System;
using System.Runtime.Serialization;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class DepartamentoDTO
    {
        [DataMember]
        public Nullable<decimal> idDepartamento { get; set; }
        [DataMember]
        public string nombreDepartamento { get; set; }
        [DataMember]
        public string codigoDane { get; set; }
        
        public DepartamentoDTO()
        {
        }

        public DepartamentoDTO(Nullable<decimal> idDepartamento, string nombreDepartamento, string codigoDane)
        {
            this.idDepartamento = idDepartamento;
            this.nombreDepartamento = nombreDepartamento;
            this.codigoDane = codigoDane;
        }
    }    
}

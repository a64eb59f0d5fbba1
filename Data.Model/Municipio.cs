/*
 * Row of the Municipio set with a name, a codigoDane string and nullable integer geoLocalizacion,
 * longitud and latitud. Its idDepartamento is a nullable decimal, unlike the integer ids
 * elsewhere.
 */
namespace Data.Model
{
    using System;
    
    public partial class Municipio
    {
        public int idMunicipio { get; set; }
        public Nullable<decimal> idDepartamento { get; set; }
        public string nombreMunicipio { get; set; }
        public string codigoDane { get; set; }
        public Nullable<int> geoLocalizacion { get; set; }
        public Nullable<int> longitud { get; set; }
        public Nullable<int> latitud { get; set; }
    }
}

/*
 * Name-value parameter row with a description. Through ParametrosMetadata, the value field accepts
 * HTML.
 */
namespace Data.Model
{
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ParametrosMetadata))]
    public partial class Parametros
    {
        public int IdParametro { get; set; }
        public string NombreParametro { get; set; }
        public string Descripcion { get; set; }
        public string ValorParametro { get; set; }
    }
}

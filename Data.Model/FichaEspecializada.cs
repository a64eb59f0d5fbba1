/*
 * Specialized-sheet record with a name, description, file path and an ordering number. Its
 * validation comes from FichaEspecializadaMetadata.
 */
namespace Data.Model
{
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(FichaEspecializadaMetadata))]
    public partial class FichaEspecializada
    {
        public int IdFicha { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string RutaArchivo { get; set; }
        public int Orden { get; set; }
    }
}

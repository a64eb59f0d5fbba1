/*
 * Technical-manual record with a title, description, file path, ordering number and a free-text
 * category.
 */
namespace Data.Model
{
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ManualesTecnicosMetadata))]
    public partial class ManualesTecnicos
    {
        public int IdManualTecnico { get; set; }
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public string RutaArchivo { get; set; }
        public int Orden { get; set; }
        /// <summary>
        /// Categoria has no metadata entry, so it keeps its default label.
        /// </summary>
        public string Categoria { get; set; }
    }
}

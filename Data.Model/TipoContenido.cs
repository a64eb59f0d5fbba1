/*
 * Row of the TipoContenido set: a content type name and its icon path.
 */
namespace Data.Model
{
    public partial class TipoContenido
    {
        public int idTipoContenido { get; set; }
        public string nombreContenido { get; set; }
        public string rutaIcono { get; set; }
    }
}

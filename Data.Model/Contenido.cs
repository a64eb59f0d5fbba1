/*
 * Content record whose id, unit and content-type fields are all short integers.
 */
namespace Data.Model
{
    public partial class Contenido
    {
        public short idContenido { get; set; }
        public short idUnidad { get; set; }
        public short idTipoContenido { get; set; }
        public string nombreContenido { get; set; }
    }
}

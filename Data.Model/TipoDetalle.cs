/*
 * Lookup row keyed by a byte, so its ids can range only from 0 to 255.
 */
namespace Data.Model
{
    public partial class TipoDetalle
    {
        public byte idTipoDetalle { get; set; }
        public string nombreTipoDetalle { get; set; }
    }
}

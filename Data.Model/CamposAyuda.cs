/*
 * Row tying a PantallaUrl and a Campo to an Ayuda text, keyed by idAyuda.
 */
namespace Data.Model
{
    public partial class CamposAyuda
    {
        public int idAyuda { get; set; }
        public string PantallaUrl { get; set; }
        public string Campo { get; set; }
        public string Ayuda { get; set; }
    }
}

/*
 * Place lookup row with department, municipality and populated-center codes and names, center and
 * municipality types, longitude and latitude, district and metropolitan area.
 */
namespace Data.Model
{
    public partial class divipola
    {
        public int idDivipola { get; set; }
        public int codDepto { get; set; }
        public int codMunicipio { get; set; }
        public int codPoblado { get; set; }
        public string nomDepto { get; set; }
        public string nomMunicipio { get; set; }
        public string nomCentroPoblado { get; set; }
        public string tipoCentroPoblado { get; set; }
        /// <summary>
        /// The coordinates are held as strings, so they must be parsed before any numeric use.
        /// </summary>
        public string longitud { get; set; }
        public string latitud { get; set; }
        public string distrito { get; set; }
        public string tipoMunicipio { get; set; }
        public string areaMetropolitana { get; set; }
    }
}

/*
 * Carries a divipola record over a DataContract serializer. divipolaAssembler copies its thirteen
 * properties to and from Data.Model.divipola by plain assignment and returns null for a null
 * input. The record holds an int key, three int codes and nine strings, and no property is a date.
 */
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract]
    public class divipolaDTO
    {
        /// <summary>
        /// An int that the default constructor leaves at 0, so a DTO built without a key maps to an
        /// entity with id 0.
        /// </summary>
        [DataMember]
        public int idDivipola { get; set; }

        /// <summary>
        /// Kept as int, so codes compare as numbers and any leading zeros in the source are lost;
        /// EntidadTerritorialDTO holds its department and municipality codes as strings.
        /// </summary>
        [DataMember]
        public int codDepto { get; set; }

        [DataMember]
        public int codMunicipio { get; set; }

        [DataMember]
        public int codPoblado { get; set; }

        [DataMember]
        public string nomDepto { get; set; }

        [DataMember]
        public string nomMunicipio { get; set; }

        [DataMember]
        public string nomCentroPoblado { get; set; }

        [DataMember]
        public string tipoCentroPoblado { get; set; }

        /// <summary>
        /// longitud and latitud are strings that the assembler never parses, so any numeric use
        /// needs a parse in the caller, and their format is whatever the entity stores.
        /// </summary>
        [DataMember]
        public string longitud { get; set; }

        [DataMember]
        public string latitud { get; set; }

        [DataMember]
        public string distrito { get; set; }

        [DataMember]
        public string tipoMunicipio { get; set; }

        [DataMember]
        public string areaMetropolitana { get; set; }


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public divipolaDTO()
        {
        }

        /// <summary>
        /// Constructor with parameters for all properties.
        /// </summary>
        /// <param name="idDivipola"></param>
        /// <param name="codDepto"></param>
        /// <param name="codMunicipio"></param>
        /// <param name="codPoblado"></param>
        /// <param name="nomDepto"></param>
        /// <param name="nomMunicipio"></param>
        /// <param name="nomCentroPoblado"></param>
        /// <param name="tipoCentroPoblado"></param>
        /// <param name="longitud"></param>
        /// <param name="latitud"></param>
        /// <param name="distrito"></param>
        /// <param name="tipoMunicipio"></param>
        /// <param name="areaMetropolitana"></param>
        public divipolaDTO(int idDivipola, int codDepto, int codMunicipio, int codPoblado, string nomDepto, string nomMunicipio, string nomCentroPoblado, string tipoCentroPoblado, string longitud, string latitud, string distrito, string tipoMunicipio, string areaMetropolitana)
        {
            // Thirteen positional parameters, nine of them strings, so the compiler cannot catch
            // two string arguments passed in swapped order.
            this.idDivipola = idDivipola;
            this.codDepto = codDepto;
            this.codMunicipio = codMunicipio;
            this.codPoblado = codPoblado;
            this.nomDepto = nomDepto;
            this.nomMunicipio = nomMunicipio;
            this.nomCentroPoblado = nomCentroPoblado;
            this.tipoCentroPoblado = tipoCentroPoblado;
            this.longitud = longitud;
            this.latitud = latitud;
            this.distrito = distrito;
            this.tipoMunicipio = tipoMunicipio;
            this.areaMetropolitana = areaMetropolitana;
        }
    }
}

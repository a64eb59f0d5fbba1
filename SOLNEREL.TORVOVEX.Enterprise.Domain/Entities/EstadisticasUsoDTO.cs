/*
 * Carries one usage record as a serializable data contract: the controller and action names, URL,
 * client host address and name, user agent, an optional authentication flag, the user name and a
 * timestamp. Every property is marked as a data member, so all of them travel when the object is
 * serialized. An instance is built either empty and filled through setters, or in one step through
 * the full constructor.
 */
using System;
using System.Runtime.Serialization;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    [DataContract()]
    public class EstadisticasUsoDTO
    {
        [DataMember()]
        public int idEstadistica { get; set; }

        [DataMember()]
        public string Controlador { get; set; }

        [DataMember()]
        public string Accion { get; set; }

        [DataMember()]
        public string Url { get; set; }

        [DataMember()]
        public string UserHostAdress { get; set; }

        [DataMember()]
        public string UserHostName { get; set; }

        [DataMember()]
        public string UserAgent { get; set; }

        [DataMember()]
        public bool? IsAuthenticated { get; set; }

        [DataMember()]
        public string Usuario { get; set; }

        /// <summary>
        /// The attribute applies to timeStamp even with the blank line between them.
        /// </summary>
        [DataMember()]

        public DateTime timeStamp { get; set; }
        /// <summary>
        /// Leaves every property at its default: strings null, IsAuthenticated null, timeStamp
        /// DateTime.MinValue.
        /// </summary>
        public EstadisticasUsoDTO()
        {
        }

        /// <summary>
        /// Stores each argument unchanged, with no validation, so null strings stay null.
        /// </summary>
        public EstadisticasUsoDTO(int idEstadistica,
            string controlador,
            string accion,
            string url,
            string userHostAdress,
            string userHostName,
            string userAgent,
            bool? isAuthenticated,
            string usuario,
            DateTime timeStamp)
        {
            // Only idEstadistica and timeStamp need "this." because their parameters have exactly
            // the property names; the others differ by case.
            this.idEstadistica = idEstadistica;
            Controlador = controlador;
            Accion = accion;
            Url = url;
            UserHostAdress = userHostAdress;
            UserHostName = userHostName;
            UserAgent = userAgent;
            IsAuthenticated = isAuthenticated;
            Usuario = usuario;
            this.timeStamp = timeStamp;
        }
    }
}

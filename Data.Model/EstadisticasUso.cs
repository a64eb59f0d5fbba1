/*
 * Row of the EstadisticasUso set recording one request: controller, action, URL, the user host
 * address, name and agent, a nullable authentication flag, the user name and a timeStamp.
 */
namespace Data.Model
{
    using System;
    
    public partial class EstadisticasUso
    {
        public int idEstadistica { get; set; }
        public string Controlador { get; set; }
        public string Accion { get; set; }
        public string Url { get; set; }
        public string UserHostAdress { get; set; }
        public string UserHostName { get; set; }
        public string UserAgent { get; set; }
        public Nullable<bool> IsAuthenticated { get; set; }
        public string Usuario { get; set; }
        public System.DateTime timeStamp { get; set; }
    }
}

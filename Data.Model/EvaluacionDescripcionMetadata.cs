/*
 * Annotations for EvaluacionDescripcion. They set display labels and put AllowHtml on the three
 * long-text fields, so MVC request validation accepts markup in them.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    public class EvaluacionDescripcionMetadata
    {
        [DisplayName("Unidad")]
        public int codUnidad { get; set; }

        [DisplayName("Nombre")]
        public string NombrePrueba { get; set; }

        /// <summary>
        /// With AllowHtml, a posted value that contains HTML tags reaches this property instead of
        /// being rejected by request validation.
        /// </summary>
        [DisplayName("Objetivo")]
        [AllowHtml]
        public string Objetivo { get; set; }

        [DisplayName("Estructura")]
        [AllowHtml]
        public string Estructura { get; set; }

        [DisplayName("Duración (minutos)")]
        public decimal duracion { get; set; }

        [DisplayName("Puntaje mínimo")]
        public int PuntajeMinimo { get; set; }

        [DisplayName("Condiciones")]
        [AllowHtml]
        public string Condiciones { get; set; }
        /// <summary>
        /// These audit fields carry no attributes and add nothing to the entity's labels or
        /// validation.
        /// </summary>
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string Estado { get; set; }

        
    }
}

/*
 * Annotations for Experiencias. Besides the labels, the four narrative fields are both required
 * and HTML-enabled, so a form post must supply each of them and may include markup.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    public class ExperienciasMetadata
    {


        [DisplayName("Unidad")]
        public Nullable<int> IdUnidad { get; set; }

        [DisplayName("Innovación")]
        public Nullable<int> IdInnovacion { get; set; }

        [DisplayName("Tipo")]
        public bool TipoExperiencia { get; set; }

        [DisplayName("Nombre Experiencia")]
        public string NombreExperiencia { get; set; }

        /// <summary>
        /// Required fails on null, and by default also on empty or whitespace-only strings.
        /// </summary>
        [Required]
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }

        [Required]
        [AllowHtml]
        [DisplayName("Acción Tomada")]
        public string Accion { get; set; }

        [Required]
        [AllowHtml]
        [DisplayName("Impacto Obtenido")]
        public string Impacto { get; set; }

        [Required]
        [AllowHtml]
        [DisplayName("Recomendación")]
        public string Recomendacion { get; set; }

        /// <summary>
        /// RutaArchivo has no Required attribute, so an experience can be saved without a file.
        /// </summary>
        [DisplayName("Archivo")]
        public string RutaArchivo { get; set; }

        /// <summary>
        /// These two carry no attributes and keep the entity's defaults.
        /// </summary>
        public int IdUsuario { get; set; }
        public int Estado { get; set; }

        [DisplayName("Fecha de Creación")]
        public System.DateTime FechaCreacion { get; set; }

        [DisplayName("Fecha de Retroalimentación")]
        public Nullable<System.DateTime> FechaRetroalimentacion { get; set; }

        [DisplayName("Retroalimentación")]
        public string Retroalimentacion { get; set; }

        [DisplayName("Fecha de Publicación")]
        public Nullable<System.DateTime> FechaPublicacion { get; set; }
    }
}

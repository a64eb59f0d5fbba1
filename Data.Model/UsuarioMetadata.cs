/*
 * Labels Usuario's profile fields and marks department, municipality, first name, first surname,
 * role and email as required. Each required field gets an error message built from its label.
 */
namespace Data.Model
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class UsuarioMetadata
    {
        [DisplayName("Departamento")]
        [Required(ErrorMessage = "{0} es requerido.")]
        public int codDepto { get; set; }

        [DisplayName("Municipio")]
        [Required(ErrorMessage = "{0} es requerido.")]
        public int codMunicipio { get; set; }

        [DisplayName("Primer Nombre")]
        [Required(ErrorMessage = "{0} es requerido.")]
        public string PrimerNombre { get; set; }

        /// <summary>
        /// Second name, second surname, other role and phone carry no Required attribute, so they
        /// can be left blank.
        /// </summary>
        [DisplayName("Segundo Nombre")]
        public string SegundoNombre { get; set; }

        [DisplayName("Primer Apellido")]
        [Required(ErrorMessage = "{0} es requerido.")]
        public string PrimerApellido { get; set; }

        [DisplayName("Segundo Apellido")]
        public string SegundoApellido { get; set; }


        [DisplayName("Rol")]
        [Required(ErrorMessage = "{0} es requerido.")]
        public int codRol { get; set; }
        [DisplayName("Otro Rol")]
        public string OtroRol { get; set; }

        [DisplayName("Celular")]
        public string Celular { get; set; }

        /// <summary>
        /// Only the presence of this field is checked; no email-format attribute is applied.
        /// </summary>
        [DisplayName("E-mail")]
        [Required(ErrorMessage = "{0} es requerido.")]
        public string CorreoElectronico { get; set; }


    }
}

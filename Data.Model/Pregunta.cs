/*
 * Question row with a content-type code, a question-type code, a sequence number, question text,
 * an answer selection text, audit fields and an integer Estado.
 */
namespace Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(PreguntaMetadata))]
    public partial class Pregunta
    {
        public int IdPregunta { get; set; }
        public int codTipoContenido { get; set; }
        public int codTipoPregunta { get; set; }
        public int Secuencia { get; set; }
        /// <summary>
        /// It is named Pregunta1 because C# forbids a member from sharing its enclosing type's
        /// name.
        /// </summary>
        public string Pregunta1 { get; set; }
        public string SeleccionRespuesta { get; set; }
        public string CreadoPor { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public int Estado { get; set; }
    }
}

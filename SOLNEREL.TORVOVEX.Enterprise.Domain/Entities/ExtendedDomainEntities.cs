/*
 * Declares data-contract DTO classes, each tied by [MetadataType] to a metadata class whose
 * attributes give MVC its display labels, [Required] checks and [AllowHtml] exemptions. The
 * metadata classes hold no data: MVC and the DataAnnotations validators read them and apply each
 * attribute to the DTO property of the same name. Every DTO property carries [DataMember], so all
 * of it is serialized. Links to other records appear as id fields, id lists and nested DTOs, and
 * nothing in these classes keeps those copies in agreement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Mvc;
using System.ComponentModel;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    #region Extended Domain Entities

    /// <summary>
    /// Its attributes take effect only on a class that names this one in [MetadataType], matched by
    /// property name. The properties without attributes, CreadoPor through Estado, add nothing
    /// except that such names must exist on that class.
    /// </summary>
    public class EvaluacionDescripcionDTOMetadata
    {
        [DisplayName("Unidad")]
        public int codUnidad { get; set; }
        [DisplayName("Nombre de la Prueba")]
        public string NombrePrueba { get; set; }
        /// <summary>
        /// [AllowHtml] exempts the field from MVC request validation when it is bound from a post,
        /// so markup reaches the action instead of the request being rejected; the attribute does
        /// not sanitise the text.
        /// </summary>
        [DisplayName("Objetivo")]
        [AllowHtml]
        public string Objetivo { get; set; }
        [DisplayName("Estructura")]
        [AllowHtml]
        public string Estructura { get; set; }
        /// <summary>
        /// Only the label states minutes; the decimal is neither converted nor range-checked here.
        /// </summary>
        [DisplayName("Duración (minutos)")]
        public decimal duracion { get; set; }
        [DisplayName("Puntaje mínimo")]
        public int PuntajeMinimo { get; set; }
        [DisplayName("Condiciones")]
        [AllowHtml]
        public string Condiciones { get; set; }
        /// <summary>
        /// With no [DisplayName], MVC labels these with the property name itself.
        /// </summary>
        public string CreadoPor { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string ModificadoPor { get; set; }
        public Nullable<DateTime> FechaModificacion { get; set; }
        public string Estado { get; set; }
    }

    /// <summary>
    /// Transfer object whose labels come from UnidadDTOMetadata. A property added without
    /// [DataMember] is silently left out of the serialized form. DataContractSerializer does not
    /// run the constructors when reading one back.
    /// </summary>
    [MetadataType(typeof(UnidadDTOMetadata))]
    [DataContract]
    public class UnidadDTO
    {
        #region Primitive Properties

        [DataMember]
        public int idUnidad { get; set; }
        /// <summary>
        /// idCurso and Curso_idCurso are independent values; nothing in the class keeps them equal,
        /// so code that fills the DTO must set each.
        /// </summary>
        [DataMember]
        public int idCurso { get; set; }
        [DataMember]
        public string nombreUnidad { get; set; }
        [DataMember]
        public string descripcionUnidad { get; set; }
        [DataMember]
        public string rutaCartilla { get; set; }
        [DataMember]
        public string rutaVideo { get; set; }
        [DataMember]
        public string rutaVideo2 { get; set; }
        [DataMember]
        public string rutaVideo3 { get; set; }
        [DataMember]
        public string rutaVideo4 { get; set; }
        /// <summary>
        /// byte holds 0 to 255 only, the same range as VideosDTO.orden.
        /// </summary>
        [DataMember]
        public byte orden { get; set; }
        [DataMember]
        public string estilocss { get; set; }
        [DataMember]
        public string etiqueta { get; set; }
        [DataMember]
        public int Curso_idCurso
        {
            get;
            set;
        }
        /// <summary>
        /// These relation lists carry ids only, not the related objects. After the parameterless
        /// constructor they are null, so readers must test for null before iterating.
        /// </summary>
        [DataMember]
        public List<int> Experiencias_IdExperiencia
        {
            get;
            set;
        }
        [DataMember]
        public List<int> Innovacion_IdInnovacion
        {
            get;
            set;
        }
        [DataMember]
        public List<int> EvaluacionDescripcion_IdEvaluacionDescripcion
        {
            get;
            set;
        }
        [DataMember]
        public List<int> MensajesCorreo_idMensajeCorreo
        {
            get;
            set;
        }
        #endregion
        #region Constructors

        /// <summary>
        /// MVC's default model binder creates the DTO through this constructor before setting
        /// properties, so unbound strings and lists stay null and unbound ints stay zero.
        /// </summary>
        public UnidadDTO()
        {
        }
        #endregion
        /// <summary>
        /// Assigns every argument positionally to the matching property. Adjacent parameters of one
        /// type, such as the four video paths, still compile when swapped, so call sites must keep
        /// this order. The lists are stored by reference, not copied, so later changes to the
        /// caller's list show through the DTO.
        /// </summary>
        public UnidadDTO(int idUnidad, int idCurso, string nombreUnidad, string descripcionUnidad, string rutaCartilla, string rutaVideo, string rutaVideo2, string rutaVideo3, string rutaVideo4, byte orden, string estilocss, string etiqueta, int curso_idCurso, List<int> experiencias_IdExperiencia, List<int> innovacion_IdInnovacion, List<int> evaluacionDescripcion_IdEvaluacionDescripcion, List<int> mensajesCorreo_idMensajeCorreo)
        {
            this.idUnidad = idUnidad;
            this.idCurso = idCurso;
            this.nombreUnidad = nombreUnidad;
            this.descripcionUnidad = descripcionUnidad;
            this.rutaCartilla = rutaCartilla;
            this.rutaVideo = rutaVideo;
            this.rutaVideo2 = rutaVideo2;
            this.rutaVideo3 = rutaVideo3;
            this.rutaVideo4 = rutaVideo4;
            this.orden = orden;
            this.estilocss = estilocss;
            this.etiqueta = etiqueta;
            this.Curso_idCurso = curso_idCurso;
            this.Experiencias_IdExperiencia = experiencias_IdExperiencia;
            this.Innovacion_IdInnovacion = innovacion_IdInnovacion;
            this.EvaluacionDescripcion_IdEvaluacionDescripcion = evaluacionDescripcion_IdEvaluacionDescripcion;
            this.MensajesCorreo_idMensajeCorreo = mensajesCorreo_idMensajeCorreo;
        }
    }

    /// <summary>
    /// Matched to UnidadDTO by property name, so renaming a DTO property requires the same rename
    /// here, or building the metadata fails with an unknown-property error. Curso_idCurso and the
    /// id lists have no entry and get their own names as labels.
    /// </summary>
    public class UnidadDTOMetadata
    {
        #region Primitive Properties

        [DisplayName("Unidad")]
        public int idUnidad { get; set; }
        [DisplayName("Curso")]
        public int idCurso { get; set; }
        [DisplayName("Nombre")]
        public string nombreUnidad { get; set; }
        [DisplayName("Descripción")]
        public string descripcionUnidad { get; set; }
        [DisplayName("Archivo Cartilla")]
        public string rutaCartilla { get; set; }
        [DisplayName("Ruta Video")]
        public string rutaVideo { get; set; }
        [DisplayName("Ruta Video2")]
        public string rutaVideo2 { get; set; }
        [DisplayName("Ruta Video3")]
        public string rutaVideo3 { get; set; }
        [DisplayName("Ruta Video4")]
        public string rutaVideo4 { get; set; }
        [DisplayName("Orden")]
        public byte orden { get; set; }
        [DisplayName("Estilo")]
        public string estilocss { get; set; }
        [DisplayName("Etiqueta")]
        public string etiqueta { get; set; }

        #endregion
    }

    /// <summary>
    /// Name, description and value record. ValorParametro is a plain string, so any parsing into
    /// numbers or flags happens in the code that reads it.
    /// </summary>
    [MetadataType(typeof(ParametrosDTOMetadata))]
    [DataContract]
    public class ParametrosDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdParametro { get; set; }
        [DataMember]
        public string NombreParametro { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public string ValorParametro { get; set; }

        #endregion
        #region Constructors

        public ParametrosDTO()
        {
        }
        #endregion
        public ParametrosDTO(int idParametro, string nombreParametro, string descripcion, string valorParametro)
        {
            this.IdParametro = idParametro;
            this.NombreParametro = nombreParametro;
            this.Descripcion = descripcion;
            this.ValorParametro = valorParametro;
        }
    }

    public class ParametrosDTOMetadata
    {
        #region Primitive Properties
        [DisplayName("Parámetro")]
        public string NombreParametro { get; set; }
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }
        /// <summary>
        /// Only ValorParametro accepts markup; tags posted in NombreParametro or Descripcion still
        /// trip request validation. IdParametro has no entry and keeps its property name as label.
        /// </summary>
        [AllowHtml]
        [DisplayName("Valor")]
        public string ValorParametro { get; set; }

        #endregion
    }

    /// <summary>
    /// Labels come from ManualesTecnicosDTOMetadata; Categoria has no entry there and is labelled
    /// with its own name.
    /// </summary>
    [MetadataType(typeof(ManualesTecnicosDTOMetadata))]
    [DataContract]
    public class ManualesTecnicosDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdManualTecnico { get; set; }
        [DataMember]
        public string Titulo { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public string RutaArchivo { get; set; }
        /// <summary>
        /// Orden is an int here, unlike the byte orden of UnidadDTO and VideosDTO, so values above
        /// 255 or below zero can be represented.
        /// </summary>
        [DataMember]
        public int Orden { get; set; }
        [DataMember]
        public string Categoria { get; set; }

        #endregion
        #region Constructors

        public ManualesTecnicosDTO()
        {
        }
        #endregion
        /// <summary>
        /// Positional copy of all six values; titulo, descripcion and rutaArchivo share a type and
        /// can be swapped without a compile error.
        /// </summary>
        public ManualesTecnicosDTO(int idManualTecnico, string titulo, string descripcion, string rutaArchivo, int orden, string categoria)
        {
            this.IdManualTecnico = idManualTecnico;
            this.Titulo = titulo;
            this.Descripcion = descripcion;
            this.RutaArchivo = rutaArchivo;
            this.Orden = orden;
            this.Categoria = categoria;
        }

    }

    public class ManualesTecnicosDTOMetadata
    {
        #region Primitive Properties
        [DisplayName("Título")]
        public string Titulo { get; set; }
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }
        [DisplayName("Ruta de Archivo")]
        public string RutaArchivo { get; set; }
        [DisplayName("Orden")]
        public int Orden { get; set; }
        #endregion
    }

    /// <summary>
    /// Refers to its unit three ways: codUnidad, Unidad_idUnidad and the nested Unidad object. Each
    /// is set on its own, so readers should not assume they agree. The nested UnidadDTO is
    /// serialized in full along with this object.
    /// </summary>
    [MetadataType(typeof(InnovacionDTOMetadata))]
    [DataContract]
    public class InnovacionDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdInnovacion { get; set; }
        [DataMember]
        public int codUnidad { get; set; }
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public string estilocss { get; set; }
        [DataMember]
        public string rutaCartilla { get; set; }
        [DataMember]
        public string rutaHerramienta { get; set; }
        [DataMember]
        public string rutaVideo { get; set; }
        [DataMember]
        public string CreadoPor { get; set; }
        /// <summary>
        /// FechaCreacion is a non-nullable DateTime, so an unset one reads as DateTime.MinValue,
        /// whereas FechaModificacion can be null.
        /// </summary>
        [DataMember]
        public DateTime FechaCreacion { get; set; }
        [DataMember]
        public string ModificadoPor { get; set; }
        [DataMember]
        public Nullable<DateTime> FechaModificacion { get; set; }
        /// <summary>
        /// Estado is a string here but an int in PreguntaDTO and ExperienciasDTO, so code comparing
        /// states across these DTOs must convert.
        /// </summary>
        [DataMember]
        public string Estado { get; set; }
        [DataMember]
        public List<int> Experiencias_IdExperiencia
        {
            get;
            set;
        }
        [DataMember]
        public int Unidad_idUnidad
        {
            get;
            set;
        }
        [DataMember]
        public List<int> MensajesCorreo_idMensajeCorreo
        {
            get;
            set;
        }
        [DataMember]
        public UnidadDTO Unidad
        {
            get;
            set;
        }
        #endregion
        #region Constructors

        public InnovacionDTO()
        {
        }
        #endregion
        /// <summary>
        /// Stores the lists and the unidad object by reference, so changing the passed UnidadDTO
        /// afterwards changes what this DTO carries.
        /// </summary>
        public InnovacionDTO(int idInnovacion, int codUnidad, string nombre, string descripcion, string estilocss, string rutaCartilla, string rutaHerramienta, string rutaVideo, string creadoPor, DateTime fechaCreacion, string modificadoPor, Nullable<DateTime> fechaModificacion, string estado, List<int> experiencias_IdExperiencia, int unidad_idUnidad, List<int> mensajesCorreo_idMensajeCorreo, UnidadDTO unidad)
        {
            this.IdInnovacion = idInnovacion;
            this.codUnidad = codUnidad;
            this.Nombre = nombre;
            this.Descripcion = descripcion;
            this.estilocss = estilocss;
            this.rutaCartilla = rutaCartilla;
            this.rutaHerramienta = rutaHerramienta;
            this.rutaVideo = rutaVideo;
            this.CreadoPor = creadoPor;
            this.FechaCreacion = fechaCreacion;
            this.ModificadoPor = modificadoPor;
            this.FechaModificacion = fechaModificacion;
            this.Estado = estado;
            this.Experiencias_IdExperiencia = experiencias_IdExperiencia;
            this.Unidad_idUnidad = unidad_idUnidad;
            this.MensajesCorreo_idMensajeCorreo = mensajesCorreo_idMensajeCorreo;
            this.Unidad = unidad;
        }
    }

    /// <summary>
    /// Covers only the editable fields. The audit fields, Estado and the relation members fall back
    /// to their property names as labels, and only Descripcion accepts HTML.
    /// </summary>
    public class InnovacionDTOMetadata
    {
        #region Primitive Properties
        [DisplayName("Unidad")]
        public int codUnidad { get; set; }
        [DisplayName("Nombre Innovación")]
        public string Nombre { get; set; }
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }
        [DisplayName("Estilo")]
        public string estilocss { get; set; }
        [DisplayName("Archivo Cartilla")]
        public string rutaCartilla { get; set; }
        [DisplayName("Archivo Herramienta")]
        public string rutaHerramienta { get; set; }
        [DisplayName("Ruta Video")]
        public string rutaVideo { get; set; }
        #endregion
    }

    /// <summary>
    /// Flat record with no relation members; its labels and required checks come from
    /// FichaEspecializadaDTOMetadata.
    /// </summary>
    [MetadataType(typeof(FichaEspecializadaDTOMetadata))]
    [DataContract]
    public class FichaEspecializadaDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdFicha { get; set; }
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public string RutaArchivo { get; set; }
        [DataMember]
        public int Orden { get; set; }
        #endregion
        #region Constructors

        public FichaEspecializadaDTO()
        {
        }
        #endregion
        public FichaEspecializadaDTO(int idFicha, string nombre, string descripcion, string rutaArchivo, int orden)
        {
            this.IdFicha = idFicha;
            this.Nombre = nombre;
            this.Descripcion = descripcion;
            this.RutaArchivo = rutaArchivo;
            this.Orden = orden;
        }
    }

    /// <summary>
    /// [Required] on a string fails for null, empty or whitespace-only input, because these
    /// attributes leave AllowEmptyStrings at false, so all three fields need visible text. Nombre
    /// has no [DisplayName], so its label is the property name.
    /// </summary>
    public class FichaEspecializadaDTOMetadata
    {
        #region Primitive Properties

        [Required()]
        public string Nombre { get; set; }
        [Required()]
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }
        [Required()]
        [DisplayName("Ruta Archivo")]
        public string RutaArchivo { get; set; }

        #endregion
    }

    /// <summary>
    /// Question record in which codTipoContenido and codTipoPregunta are plain ints; neither is
    /// checked against a range or list here.
    /// </summary>
    [MetadataType(typeof(PreguntaDTOMetadata))]
    [DataContract]
    public class PreguntaDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdPregunta { get; set; }
        [DataMember]
        public int codTipoContenido { get; set; }
        [DataMember]
        public int codTipoPregunta { get; set; }
        [DataMember]
        public int Secuencia { get; set; }
        [DataMember]
        public string Pregunta1 { get; set; }
        [DataMember]
        public string SeleccionRespuesta { get; set; }
        [DataMember]
        public string CreadoPor { get; set; }
        [DataMember]
        public DateTime FechaCreacion { get; set; }
        [DataMember]
        public string ModificadoPor { get; set; }
        [DataMember]
        public Nullable<DateTime> FechaModificacion { get; set; }
        [DataMember]
        public int Estado { get; set; }
        #endregion
        #region Constructors

        public PreguntaDTO()
        {
        }
        #endregion
        public PreguntaDTO(int idPregunta, int codTipoContenido, int codTipoPregunta, int secuencia, string pregunta1, string seleccionRespuesta, string creadoPor, DateTime fechaCreacion, string modificadoPor, Nullable<DateTime> fechaModificacion, int estado)
        {
            this.IdPregunta = idPregunta;
            this.codTipoContenido = codTipoContenido;
            this.codTipoPregunta = codTipoPregunta;
            this.Secuencia = secuencia;
            this.Pregunta1 = pregunta1;
            this.SeleccionRespuesta = seleccionRespuesta;
            this.CreadoPor = creadoPor;
            this.FechaCreacion = fechaCreacion;
            this.ModificadoPor = modificadoPor;
            this.FechaModificacion = fechaModificacion;
            this.Estado = estado;
        }
    }

    public class PreguntaDTOMetadata
    {
        #region Primitive Properties
        /// <summary>
        /// Secuencia is a non-nullable int, so [Required] never fails on a bound value, zero
        /// included. Only an empty posted field, which cannot bind to an int, produces the error.
        /// </summary>
        [Required()]
        [DisplayName("Orden")]
        public int Secuencia { get; set; }
        [Required()]
        [DisplayName("Pregunta")]
        public string Pregunta1 { get; set; }
        /// <summary>
        /// SeleccionRespuesta accepts markup, while Pregunta1 does not.
        /// </summary>
        [Required()]
        [AllowHtml]
        [DisplayName("Respuesta")]
        public string SeleccionRespuesta { get; set; }

        #endregion
    }

    /// <summary>
    /// Each of its links to a unit, an innovation and a user appears three times: as two id
    /// properties and as a nested DTO. All of them are set independently, so readers must pick one
    /// source and not assume the others match.
    /// </summary>
    [MetadataType(typeof(ExperienciasDTOMetadata))]
    [DataContract]
    public class ExperienciasDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdExperiencia { get; set; }
        /// <summary>
        /// IdUnidad and IdInnovacion are nullable and can express that no link exists.
        /// Unidad_idUnidad and Innovacion_IdInnovacion below are plain ints and hold zero in that
        /// case unless they are set.
        /// </summary>
        [DataMember]
        public Nullable<int> IdUnidad { get; set; }
        [DataMember]
        public Nullable<int> IdInnovacion { get; set; }
        [DataMember]
        public bool TipoExperiencia { get; set; }
        [DataMember]
        public string NombreExperiencia { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public string Accion { get; set; }
        [DataMember]
        public string Impacto { get; set; }
        [DataMember]
        public string Recomendacion { get; set; }
        [DataMember]
        public string RutaArchivo { get; set; }
        [DataMember]
        public int IdUsuario { get; set; }
        [DataMember]
        public int Estado { get; set; }
        /// <summary>
        /// FechaCreacion always carries a value, while the feedback and publication dates stay null
        /// until they are set.
        /// </summary>
        [DataMember]
        public DateTime FechaCreacion { get; set; }
        [DataMember]
        public Nullable<DateTime> FechaRetroalimentacion { get; set; }
        [DataMember]
        public string Retroalimentacion { get; set; }
        [DataMember]
        public Nullable<DateTime> FechaPublicacion { get; set; }
        [DataMember]
        public int Innovacion_IdInnovacion
        {
            get;
            set;
        }
        [DataMember]
        public int Unidad_idUnidad
        {
            get;
            set;
        }
        [DataMember]
        public List<int> MensajesCorreo_idMensajeCorreo
        {
            get;
            set;
        }
        [DataMember]
        public int Usuario_Id_Usuario
        {
            get;
            set;
        }
        [DataMember]
        public UsuarioDTO Usuario
        {
            get;
            set;
        }
        [DataMember]
        public UnidadDTO Unidad
        {
            get;
            set;
        }
        /// <summary>
        /// If this.Unidad and Innovacion.Unidad point to one UnidadDTO, serialization writes it
        /// twice, because the contracts do not set IsReference. After deserializing they are
        /// separate objects.
        /// </summary>
        [DataMember]
        public InnovacionDTO Innovacion
        {
            get;
            set;
        }
        #endregion
        #region Constructors

        public ExperienciasDTO()
        {
        }
        #endregion
        /// <summary>
        /// Takes all 23 values positionally. The run of strings from nombreExperiencia through
        /// rutaArchivo, and the ints idUsuario and estado, still compile when swapped, so call
        /// sites must keep this order. Lists and nested DTOs are stored by reference.
        /// </summary>
        public ExperienciasDTO(int idExperiencia, Nullable<int> idUnidad, Nullable<int> idInnovacion, bool tipoExperiencia, string nombreExperiencia, string descripcion, string accion, string impacto, string recomendacion, string rutaArchivo, int idUsuario, int estado, DateTime fechaCreacion, Nullable<DateTime> fechaRetroalimentacion, string retroalimentacion, Nullable<DateTime> fechaPublicacion, int innovacion_IdInnovacion, int unidad_idUnidad, List<int> mensajesCorreo_idMensajeCorreo, int usuario_Id_Usuario, UsuarioDTO usuario, UnidadDTO unidad, InnovacionDTO innovacion)
        {
            this.IdExperiencia = idExperiencia;
            this.IdUnidad = idUnidad;
            this.IdInnovacion = idInnovacion;
            this.TipoExperiencia = tipoExperiencia;
            this.NombreExperiencia = nombreExperiencia;
            this.Descripcion = descripcion;
            this.Accion = accion;
            this.Impacto = impacto;
            this.Recomendacion = recomendacion;
            this.RutaArchivo = rutaArchivo;
            this.IdUsuario = idUsuario;
            this.Estado = estado;
            this.FechaCreacion = fechaCreacion;
            this.FechaRetroalimentacion = fechaRetroalimentacion;
            this.Retroalimentacion = retroalimentacion;
            this.FechaPublicacion = fechaPublicacion;
            this.Innovacion_IdInnovacion = innovacion_IdInnovacion;
            this.Unidad_idUnidad = unidad_idUnidad;
            this.MensajesCorreo_idMensajeCorreo = mensajesCorreo_idMensajeCorreo;
            this.Usuario_Id_Usuario = usuario_Id_Usuario;
            this.Usuario = usuario;
            this.Unidad = unidad;
            this.Innovacion = innovacion;
        }
    }

    /// <summary>
    /// Descripcion, Accion, Impacto and Recomendacion are required and accept HTML; the other
    /// entries only set labels. IdUsuario and Estado carry no attributes, so their labels are their
    /// names, and the nested objects and link ints have no entry at all.
    /// </summary>
    public class ExperienciasDTOMetadata
    {
        #region Primitive Properties
        [DisplayName("Unidad")]
        public Nullable<int> IdUnidad { get; set; }
        [DisplayName("Innovación")]
        public Nullable<int> IdInnovacion { get; set; }
        [DisplayName("Tipo")]
        public bool TipoExperiencia { get; set; }
        [DisplayName("Nombre Experiencia")]
        public string NombreExperiencia { get; set; }
        [Required()]
        [AllowHtml]
        [DisplayName("Descripción")]
        public string Descripcion { get; set; }
        [Required()]
        [AllowHtml]
        [DisplayName("Acción Tomada")]
        public string Accion { get; set; }
        [Required()]
        [AllowHtml]
        [DisplayName("Impacto Obtenido")]
        public string Impacto { get; set; }
        [Required()]
        [AllowHtml]
        [DisplayName("Recomendación")]
        public string Recomendacion { get; set; }
        [DisplayName("Archivo")]
        public string RutaArchivo { get; set; }
        public int IdUsuario { get; set; }
        public int Estado { get; set; }
        [DisplayName("Fecha de Creación")]
        public DateTime FechaCreacion { get; set; }
        [DisplayName("Fecha de Retroalimentación")]
        public Nullable<DateTime> FechaRetroalimentacion { get; set; }
        [DisplayName("Retroalimentación")]
        public string Retroalimentacion { get; set; }
        [DisplayName("Fecha de Publicación")]
        public Nullable<DateTime> FechaPublicacion { get; set; }
        #endregion
    }

    /// <summary>
    /// All three fields must contain non-whitespace text. Only Ayuda accepts HTML, so markup posted
    /// in Campo or PantallaUrl is rejected by request validation.
    /// </summary>
    public class CamposAyudaDTOMetadata
    {
        [Required()]
        [DisplayName("Campo")]
        public string Campo { get; set; }
        [Required()]
        [DisplayName("Pantalla")]
        public string PantallaUrl { get; set; }
        [Required()]
        [AllowHtml]
        [DisplayName("Ayuda")]
        public string Ayuda { get; set; }
    }

    /// <summary>
    /// Video record in which orden is a byte, which limits positions to 0 through 255.
    /// </summary>
    [MetadataType(typeof(VideosDTOMetadata))]
    [DataContract]
    public class VideosDTO
    {
        #region Primitive Properties

        [DataMember]
        public int IdVideo { get; set; }
        [DataMember]
        public string nombreVideo { get; set; }
        [DataMember]
        public string rutaVideo { get; set; }
        [DataMember]
        public byte orden { get; set; }
        #endregion
        #region Constructors

        public VideosDTO()
        {
        }
        #endregion
        public VideosDTO(int idVideo, string nombreVideo, string rutaVideo, byte orden)
        {
            this.IdVideo = idVideo;
            this.nombreVideo = nombreVideo;
            this.rutaVideo = rutaVideo;
            this.orden = orden;
        }
    }

    public class VideosDTOMetadata
    {
        #region Primitive Properties

        [Required()]
        [DisplayName("Nombre del Video")]
        public string nombreVideo { get; set; }
        [Required()]
        [DisplayName("Ruta del Video")]
        public string rutaVideo { get; set; }
        /// <summary>
        /// As with PreguntaDTO.Secuencia, [Required] on this non-nullable byte only fires when the
        /// posted field is empty.
        /// </summary>
        [Required()]
        [DisplayName("Orden")]
        public byte orden { get; set; }

        #endregion
    }
    #endregion
}

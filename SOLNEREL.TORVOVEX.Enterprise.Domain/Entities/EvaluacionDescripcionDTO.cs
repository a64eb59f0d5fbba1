using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// A data transfer object (DTO) encapsulation for the <see cref="EvaluacionDescripcion"/> entity.
    /// </summary>
    /// <remarks>
    /// Spanish Translation: Datos Evaluacion Descripcion
    /// </remarks>
    [MetadataType(typeof(EvaluacionDescripcionDTOMetadata))]
      [DataContract]
    
    public class EvaluacionDescripcionDTO 
    {  
                #region Attributes
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="IdEvaluacionDescripcion"/>.
		/// </summary>
		[DataMember]
        public int IdEvaluacionDescripcion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="codUnidad"/>.
		/// </summary>
		[DataMember]
        public int codUnidad { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="NombrePrueba"/>.
		/// </summary>
		[DataMember]
        public string NombrePrueba { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Objetivo"/>.
		/// </summary>
		[DataMember]
        public string Objetivo { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Estructura"/>.
		/// </summary>
		[DataMember]
        public string Estructura { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="duracion"/>.
		/// </summary>
		[DataMember]
        public decimal duracion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="CantidadPreguntas"/>.
		/// </summary>
		[DataMember]
        public int CantidadPreguntas { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="PuntajeMinimo"/>.
		/// </summary>
		[DataMember]
        public int PuntajeMinimo { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Condiciones"/>.
		/// </summary>
		[DataMember]
        public string Condiciones { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="CreadoPor"/>.
		/// </summary>
		[DataMember]
        public string CreadoPor { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="FechaCreacion"/>.
		/// </summary>
		[DataMember]
        public DateTime FechaCreacion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="ModificadoPor"/>.
		/// </summary>
		[DataMember]
        public string ModificadoPor { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="FechaModificacion"/>.
		/// </summary>
		[DataMember]
        public DateTime? FechaModificacion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Estado"/>.
		/// </summary>
		[DataMember]
        public string Estado { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Unidad_idUnidad"/>.
		/// </summary>
		[DataMember]
        public int Unidad_idUnidad { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion"/>.
		/// </summary>
		[DataMember]
        public List<int> EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="EvaluacionPregunta_IdEvaluacionPregunta"/>.
		/// </summary>
		[DataMember]
        public List<int> EvaluacionPregunta_IdEvaluacionPregunta { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="Unidad"/>.
		/// </summary>
		[DataMember]
        public UnidadDTO Unidad { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="EvaluacionRespuestasOpcion"/>.
		/// </summary>
		[DataMember]
        public List<EvaluacionRespuestasOpcionDTO> EvaluacionRespuestasOpcion { get; set; }
        
		/// <summary>
		/// DTO data encapsulation for property <see cref="EvaluacionPregunta"/>.
		/// </summary>
		[DataMember]
        public List<EvaluacionPreguntaDTO> EvaluacionPregunta { get; set; }
        
                #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluacionDescripcionDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Creates an empty EvaluacionDescripcionDTO object. When a new table entity is added, create a new overload constructor for 
        /// the new table entity.
        /// </remarks>    
        public EvaluacionDescripcionDTO()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluacionDescripcionDTO"/> class.
        /// </summary>
        /// <remarks>
        /// Spanish Translation: Inicializa una nueva instancia de la clase EvaluacionDescripcionDTO.
        /// </remarks>       
        /// <param name="idEvaluacionDescripcion">IdEvaluacionDescripcion para nueva instancia.</param>
        /// <param name="codUnidad">CodUnidad para nueva instancia.</param>
        /// <param name="nombrePrueba">NombrePrueba para nueva instancia.</param>
        /// <param name="objetivo">Objetivo para nueva instancia.</param>
        /// <param name="estructura">Estructura para nueva instancia.</param>
        /// <param name="duracion">Duracion para nueva instancia.</param>
        /// <param name="cantidadPreguntas">CantidadPreguntas para nueva instancia.</param>
        /// <param name="puntajeMinimo">PuntajeMinimo para nueva instancia.</param>
        /// <param name="condiciones">Condiciones para nueva instancia.</param>
        /// <param name="creadoPor">CreadoPor para nueva instancia.</param>
        /// <param name="fechaCreacion">FechaCreacion para nueva instancia.</param>
        /// <param name="modificadoPor">ModificadoPor para nueva instancia.</param>
        /// <param name="fechaModificacion">FechaModificacion para nueva instancia.</param>
        /// <param name="estado">Estado para nueva instancia.</param>
        /// <param name="unidad_idUnidad">Unidad_idUnidad para nueva instancia.</param>
        /// <param name="evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion">EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion para nueva instancia asociadas.</param>
        /// <param name="evaluacionPregunta_IdEvaluacionPregunta">EvaluacionPregunta_IdEvaluacionPregunta para nueva instancia asociadas.</param>
        /// <param name="unidad">Unidad para nueva instancia asociadas.</param>
        /// <param name="evaluacionrespuestasopcion">EvaluacionRespuestasOpcion para nueva instancia asociadas.</param>
        /// <param name="evaluacionpregunta">EvaluacionPregunta para nueva instancia asociadas.</param>
        public EvaluacionDescripcionDTO(int  idEvaluacionDescripcion, int  codUnidad, string  nombrePrueba, string  objetivo, string  estructura, decimal  duracion, int  cantidadPreguntas, int  puntajeMinimo, string  condiciones, string  creadoPor, DateTime fechaCreacion, string  modificadoPor, DateTime? fechaModificacion, string  estado, int  unidad_idUnidad, List<int>  evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion, List<int>  evaluacionPregunta_IdEvaluacionPregunta, UnidadDTO unidad, List<EvaluacionRespuestasOpcionDTO>  evaluacionrespuestasopcion, List<EvaluacionPreguntaDTO>  evaluacionpregunta)
        {
            // Values are stored as given, with no check that codUnidad, Unidad_idUnidad and
            // Unidad.idUnidad agree.
            IdEvaluacionDescripcion = idEvaluacionDescripcion;
            this.codUnidad = codUnidad;
            NombrePrueba = nombrePrueba;
            Objetivo = objetivo;
            Estructura = estructura;
            // this. is needed for codUnidad and duracion because the parameters share the property
            // names.
            this.duracion = duracion;
            CantidadPreguntas = cantidadPreguntas;
            PuntajeMinimo = puntajeMinimo;
            Condiciones = condiciones;
            CreadoPor = creadoPor;
            FechaCreacion = fechaCreacion;
            ModificadoPor = modificadoPor;
            FechaModificacion = fechaModificacion;
            Estado = estado;
            Unidad_idUnidad = unidad_idUnidad;
            // The id lists and DTO lists are kept by reference and are not checked against each
            // other.
            EvaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion = evaluacionRespuestasOpcion_IdEvaluacionRespuestasOpcion;
            EvaluacionPregunta_IdEvaluacionPregunta = evaluacionPregunta_IdEvaluacionPregunta;
            // Unidad and the two DTO lists may be null; nothing in this constructor replaces them
            // with empty values.
            Unidad = unidad;
            EvaluacionRespuestasOpcion = evaluacionrespuestasopcion;
            EvaluacionPregunta = evaluacionpregunta;
        }
        
        #endregion
    }


}

/*
 * Declares the WCF service contract through which remote clients reach the application's data.
 * Most entities get the same five operations: a list getter, a getter by int id, and create, edit
 * and delete, which return bool. Some entities add filtered lookups. The contract sets no
 * SessionMode and no IsInitiating or IsTerminating flags, so it requires no call order, and every
 * operation gets all its input from its parameters. All payload types come from the
 * Enterprise.Domain.Entities namespace and travel through WCF serialization, so each DTO must be
 * serializable by the data contract serializer.
 */
using System.Collections.Generic;
using System.ServiceModel;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Service
{
    /// <summary>
    /// No Namespace or Name is set, so WCF uses its default namespace and the interface name for
    /// the contract. Renaming the interface or adding a namespace changes the published contract
    /// identity, and clients built from the old metadata stop matching.
    /// </summary>
    [ServiceContract]
    interface IServiceKit
    {
        /// <summary>
        /// No Name is given on any OperationContract, so each operation's wire name and action are
        /// the method name. Renaming a method, or one of its parameters, which become message
        /// element names, breaks existing clients even if the C# callers are updated. WCF publishes
        /// List&lt;T&gt; results as arrays in the metadata.
        /// </summary>
        [OperationContract]
        List<CamposAyudaDTO> getCamposAyudas();

        [OperationContract]
        CamposAyudaDTO getCamposAyuda(int id);

        /// <summary>
        /// Create and edit each take a whole DTO, and delete takes only the int id. The bool result
        /// is the only status a caller gets back from these mutating operations.
        /// </summary>
        [OperationContract]
        bool createCamposAyuda(CamposAyudaDTO CamposAyuda);

        [OperationContract]
        bool editCamposAyuda(CamposAyudaDTO CamposAyuda);

        [OperationContract]
        bool deleteCamposAyuda(int id);


        /// <summary>
        /// The doubled trailing "s" in names such as getComentarioss is part of the wire name, so
        /// it must stay as written while clients depend on it.
        /// </summary>
        [OperationContract]
        List<ComentariosDTO> getComentarioss();

        [OperationContract]
        ComentariosDTO getComentarios(int id);

        [OperationContract]
        bool createComentarios(ComentariosDTO Comentarios);

        [OperationContract]
        bool editComentarios(ComentariosDTO Comentarios);

        [OperationContract]
        bool deleteComentarios(int id);


        [OperationContract]
        List<CursoDTO> getCursos();

        [OperationContract]
        CursoDTO getCurso(int id);

        [OperationContract]
        bool createCurso(CursoDTO Curso);

        [OperationContract]
        bool editCurso(CursoDTO Curso);

        [OperationContract]
        bool deleteCurso(int id);


        [OperationContract]
        List<EspacioOpinionDTO> getEspacioOpinions();

        [OperationContract]
        EspacioOpinionDTO getEspacioOpinion(int id);

        /// <summary>
        /// EspacioOpinion is one of the few entities with filtered list queries. The estado and
        /// usuario filters are both passed as int ids.
        /// </summary>
        [OperationContract]
        List<EspacioOpinionDTO> getEspacioOpinionsByEstado(int idestado);

        [OperationContract]
        List<EspacioOpinionDTO> getEspacioOpinionsByUsuario(int idusuario);

        [OperationContract]
        bool createEspacioOpinion(EspacioOpinionDTO EspacioOpinion);

        [OperationContract]
        bool editEspacioOpinion(EspacioOpinionDTO EspacioOpinion);

        [OperationContract]
        bool deleteEspacioOpinion(int id);


        [OperationContract]
        List<EvaluacionDescripcionDTO> getEvaluacionDescripcions();

        [OperationContract]
        EvaluacionDescripcionDTO getEvaluacionDescripcion(int id);

        /// <summary>
        /// getEvaluacionDescripcionRef has the same signature as getEvaluacionDescripcion. Only the
        /// name tells the two operations apart on the wire.
        /// </summary>
        [OperationContract]
        EvaluacionDescripcionDTO getEvaluacionDescripcionRef(int id);

        [OperationContract]
        bool createEvaluacionDescripcion(EvaluacionDescripcionDTO EvaluacionDescripcion);

        [OperationContract]
        bool editEvaluacionDescripcion(EvaluacionDescripcionDTO EvaluacionDescripcion);

        [OperationContract]
        bool deleteEvaluacionDescripcion(int id);


        [OperationContract]
        List<EvaluacionPreguntaDTO> getEvaluacionPreguntas();

        [OperationContract]
        EvaluacionPreguntaDTO getEvaluacionPregunta(int id);

        [OperationContract]
        bool createEvaluacionPregunta(EvaluacionPreguntaDTO EvaluacionPregunta);

        [OperationContract]
        bool editEvaluacionPregunta(EvaluacionPreguntaDTO EvaluacionPregunta);

        [OperationContract]
        bool deleteEvaluacionPregunta(int id);


        [OperationContract]
        List<EvaluacionRespuestasOpcionDTO> getEvaluacionRespuestasOpcions();

        [OperationContract]
        EvaluacionRespuestasOpcionDTO getEvaluacionRespuestasOpcion(int id);

        [OperationContract]
        bool createEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion);

        [OperationContract]
        bool editEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion);

        [OperationContract]
        bool deleteEvaluacionRespuestasOpcion(int id);


        [OperationContract]
        List<EvaluacionUsuarioDTO> getEvaluacionUsuarios();

        [OperationContract]
        EvaluacionUsuarioDTO getEvaluacionUsuario(int id);

        /// <summary>
        /// The filter here is a string, while the other ByEstado lookups in this contract take an
        /// int idestado. Callers must pass the value in the form this signature declares.
        /// </summary>
        [OperationContract]
        List<EvaluacionUsuarioDTO> getEvaluacionUsuarioByEstado(string estado);

        [OperationContract]
        bool createEvaluacionUsuario(EvaluacionUsuarioDTO EvaluacionUsuario);

        [OperationContract]
        bool editEvaluacionUsuario(EvaluacionUsuarioDTO EvaluacionUsuario);

        [OperationContract]
        bool deleteEvaluacionUsuario(int id);

        /// <summary>
        /// cierraEvaluacionUsuario takes a user code together with a guid passed as a string. It
        /// returns bool like the other mutating operations, not the affected record.
        /// </summary>
        [OperationContract]
        bool cierraEvaluacionUsuario(int codUsuario, string guid);


        [OperationContract]
        List<ExperienciasDTO> getExperienciass();

        /// <summary>
        /// Experiencias has the same estado and usuario filters as EspacioOpinion, both keyed by
        /// int.
        /// </summary>
        [OperationContract]
        List<ExperienciasDTO> getExperienciassByEstado(int idestado);

        [OperationContract]
        List<ExperienciasDTO> getExperienciassByUsuario(int idusuario);

        [OperationContract]
        ExperienciasDTO getExperiencias(int id);

        [OperationContract]
        bool createExperiencias(ExperienciasDTO Experiencias);

        [OperationContract]
        bool editExperiencias(ExperienciasDTO Experiencias);

        [OperationContract]
        bool deleteExperiencias(int id);


        [OperationContract]
        List<FichaEspecializadaDTO> getFichaEspecializadas();

        [OperationContract]
        FichaEspecializadaDTO getFichaEspecializada(int id);

        [OperationContract]
        bool createFichaEspecializada(FichaEspecializadaDTO FichaEspecializada);

        [OperationContract]
        bool editFichaEspecializada(FichaEspecializadaDTO FichaEspecializada);

        [OperationContract]
        bool deleteFichaEspecializada(int id);


        [OperationContract]
        List<InnovacionDTO> getInnovacions();

        [OperationContract]
        InnovacionDTO getInnovacion(int id);

        [OperationContract]
        bool createInnovacion(InnovacionDTO Innovacion);

        [OperationContract]
        bool editInnovacion(InnovacionDTO Innovacion);

        [OperationContract]
        bool deleteInnovacion(int id);


        [OperationContract]
        List<ManualesTecnicosDTO> getManualesTecnicoss();

        [OperationContract]
        ManualesTecnicosDTO getManualesTecnicos(int id);

        [OperationContract]
        bool createManualesTecnicos(ManualesTecnicosDTO ManualesTecnicos);

        [OperationContract]
        bool editManualesTecnicos(ManualesTecnicosDTO ManualesTecnicos);

        [OperationContract]
        bool deleteManualesTecnicos(int id);


        [OperationContract]
        List<MensajesCorreoDTO> getMensajesCorreos();

        [OperationContract]
        MensajesCorreoDTO getMensajesCorreo(int id);

        [OperationContract]
        bool createMensajesCorreo(MensajesCorreoDTO mensajescorreo);

        [OperationContract]
        bool editMensajesCorreo(MensajesCorreoDTO mensajescorreo);

        [OperationContract]
        bool deleteMensajesCorreo(int id);

        /// <summary>
        /// This is the only lookup here that combines a user id with a second filter. The bool
        /// leido parameter is sent on every call, so a caller cannot leave it out to get both read
        /// and unread messages.
        /// </summary>
        [OperationContract]
        List<MensajesCorreoDTO> getMensajesCorreoByUsuario(int idusuario, bool leido);


        [OperationContract]
        List<ParametrosDTO> getParametros();

        [OperationContract]
        ParametrosDTO getParametro(int id);

        /// <summary>
        /// Looks up a parameter by a string key instead of the int id that getParametro takes. Both
        /// return a single ParametrosDTO.
        /// </summary>
        [OperationContract]
        ParametrosDTO getParametrostr(string parametro);

        [OperationContract]
        bool createParametro(ParametrosDTO parametro);

        [OperationContract]
        bool editParametro(ParametrosDTO parametro);

        [OperationContract]
        bool deleteParametro(int id);


        [OperationContract]
        List<PreguntaDTO> getPreguntas();

        [OperationContract]
        PreguntaDTO getPregunta(int id);

        [OperationContract]
        bool createPregunta(PreguntaDTO Pregunta);

        [OperationContract]
        bool editPregunta(PreguntaDTO Pregunta);

        [OperationContract]
        bool deletePregunta(int id);


        [OperationContract]
        List<PreguntasEncuestaDTO> getPreguntasEncuestas();

        [OperationContract]
        PreguntasEncuestaDTO getPreguntasEncuesta(int id);

        [OperationContract]
        bool createPreguntasEncuesta(PreguntasEncuestaDTO PreguntasEncuesta);

        [OperationContract]
        bool editPreguntasEncuesta(PreguntasEncuestaDTO PreguntasEncuesta);

        [OperationContract]
        bool deletePreguntasEncuesta(int id);


        [OperationContract]
        List<RespuestasEncuestaDTO> getRespuestasEncuestas();

        [OperationContract]
        List<RespuestasEncuestaDTO> getRespuestasEncuestaByUsuario(int idusuario);

        [OperationContract]
        RespuestasEncuestaDTO getRespuestasEncuesta(int id);

        [OperationContract]
        bool createRespuestasEncuesta(RespuestasEncuestaDTO RespuestasEncuesta);

        [OperationContract]
        bool editRespuestasEncuesta(RespuestasEncuestaDTO RespuestasEncuesta);

        [OperationContract]
        bool deleteRespuestasEncuesta(int id);


        [OperationContract]
        List<ResultadosPruebaDTO> getResultadosPruebas();

        [OperationContract]
        List<ResultadosPruebaDTO> getResultadosPruebaUsuario(int idusuario);

        [OperationContract]
        ResultadosPruebaDTO getResultadosPrueba(int id);

        [OperationContract]
        bool createResultadosPrueba(ResultadosPruebaDTO ResultadosPrueba);

        [OperationContract]
        bool editResultadosPrueba(ResultadosPruebaDTO ResultadosPrueba);

        [OperationContract]
        bool deleteResultadosPrueba(int id);

        /// <summary>
        /// This delete takes a pair of ints, a user code and a unit code, and no single record id.
        /// It is the only delete in the contract with more than one parameter.
        /// </summary>
        [OperationContract]
        bool deleteResultadosPruebaUnidad(int codusuario, int codunidad);


        [OperationContract]
        List<UnidadDTO> getUnidads();

        [OperationContract]
        UnidadDTO getUnidad(int id);

        [OperationContract]
        bool createUnidad(UnidadDTO Unidad);

        [OperationContract]
        bool editUnidad(UnidadDTO Unidad);

        [OperationContract]
        bool deleteUnidad(int id);


        [OperationContract]
        List<UsuarioDTO> getUsuarios();

        [OperationContract]
        UsuarioDTO getUsuario(int id);

        [OperationContract]
        UsuarioDTO getUsuarioByEmail(string email);

        [OperationContract]
        bool createUsuario(UsuarioDTO Usuario);

        [OperationContract]
        bool editUsuario(UsuarioDTO Usuario);

        [OperationContract]
        bool deleteUsuario(int id);


        /// <summary>
        /// CrearUsuario and createUsuario both take a UsuarioDTO and return bool. They are separate
        /// operations with distinct wire names, and the contract does not show how they differ.
        /// </summary>
        [OperationContract]
        bool CrearUsuario(UsuarioDTO usuario);


        [OperationContract]
        List<UsuarioPerfilDTO> getUsuarioPerfils();

        [OperationContract]
        UsuarioPerfilDTO getUsuarioPerfil(int id);

        /// <summary>
        /// getRolesRegistro takes no arguments and returns RolDTO items. It is declared among the
        /// UsuarioPerfil operations, but it is the only operation here that returns roles.
        /// </summary>
        [OperationContract]
        List<RolDTO> getRolesRegistro();

        [OperationContract]
        bool createUsuarioPerfil(UsuarioPerfilDTO UsuarioPerfil);

        [OperationContract]
        bool editUsuarioPerfil(UsuarioPerfilDTO UsuarioPerfil);

        [OperationContract]
        bool deleteUsuarioPerfil(int id);

        /// <summary>
        /// isinrole takes a username and a role name as plain strings and answers with a bool. It
        /// is the only membership check in the contract.
        /// </summary>
        [OperationContract]
        bool isinrole(string username, string role);


        [OperationContract]
        List<VideosDTO> getVideoss();

        [OperationContract]
        VideosDTO getVideos(int id);

        [OperationContract]
        bool createVideos(VideosDTO Videos);

        [OperationContract]
        bool editVideos(VideosDTO Videos);

        [OperationContract]
        bool deleteVideos(int id);


        /// <summary>
        /// Departamento has only a list and a single-item getter. This contract declares no create,
        /// edit or delete for it.
        /// </summary>
        [OperationContract]
        List<DepartamentoDTO> getDepartamentos();

        [OperationContract]
        DepartamentoDTO getDepartamento(int id);


        [OperationContract]
        List<MunicipioDTO> getMunicipios();

        [OperationContract]
        MunicipioDTO getMunicipio(int id);

        /// <summary>
        /// Municipio is also read-only here. getMunicipiosByDepto narrows the list by an int
        /// department id, the same kind of key that getDepartamento takes.
        /// </summary>
        [OperationContract]
        List<MunicipioDTO> getMunicipiosByDepto(int iddepto);

        /// <summary>
        /// Usage statistics have only a list operation and a create operation. They cannot be read
        /// by id, edited or deleted through this contract.
        /// </summary>
        [OperationContract]
        List<EstadisticasUsoDTO> getestadisticas();

        /// <summary>
        /// As with the other creates, the whole EstadisticasUsoDTO is sent, and the caller gets
        /// back only a bool.
        /// </summary>
        [OperationContract]
        bool createEstadisticas(EstadisticasUsoDTO estadisticas);
    }
}

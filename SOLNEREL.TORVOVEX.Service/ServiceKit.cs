/*
 * Exposes the application's data operations as one service object by forwarding each call to a
 * repository class from the Business.Core.Repositories namespace. Each entity group gets its own
 * repository instance, held in a private field that a field initializer creates when a ServiceKit
 * is constructed, so every ServiceKit carries its own set of repository objects. Every public
 * method is a single call into the matching repository: arguments go through unchanged, and the
 * repository's list, DTO or bool comes back unchanged. The class holds no other state, checks no
 * input and catches no exceptions, so null, unknown ids and failures behave however the repository
 * handles them. No call order between the methods is needed here.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;

namespace SOLNEREL.TORVOVEX.Service
{
    /// <summary>
    /// Because ServiceKit implements IServiceKit, any member that interface declares must keep a
    /// matching public signature here. A change to a method's name, parameters or return type in
    /// one place needs the same change in the other, or the build fails.
    /// </summary>
    public class ServiceKit : IServiceKit
    {

        /// <summary>
        /// Repository for CamposAyuda, used by the five methods that follow. Like the other
        /// repository fields, it is private, set once by its initializer and never reassigned in
        /// this class. Every CamposAyuda call on one ServiceKit therefore goes through this same
        /// instance.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rCamposAyuda objCamposAyuda = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rCamposAyuda();
        /// <summary>
        /// The list is returned exactly as the repository builds it. This method neither filters
        /// nor sorts it, so an empty list, or any other result on an empty table, is whatever the
        /// repository returns.
        /// </summary>
        public List<CamposAyudaDTO> getCamposAyudas()
        {
            return objCamposAyuda.getCamposAyudas();
        }
        /// <summary>
        /// The id is passed as given, with no range check here. A zero, negative or unknown id
        /// reaches the repository, and what comes back for a missing record (null or otherwise)
        /// depends on it.
        /// </summary>
        public CamposAyudaDTO getCamposAyuda(int id)
        {
            return objCamposAyuda.getCamposAyuda(id);
        }

        /// <summary>
        /// The DTO reference is handed straight to the repository. The true or false result is the
        /// repository's own verdict, because this method adds no validation or error handling
        /// around the call.
        /// </summary>
        public bool createCamposAyuda(CamposAyudaDTO CamposAyuda)
        {
            return objCamposAyuda.createCamposAyuda(CamposAyuda);
        }

        /// <summary>
        /// Edit passes the whole DTO. How the record to update is found from it, and which fields
        /// are written back, are both decided by the repository.
        /// </summary>
        public bool editCamposAyuda(CamposAyudaDTO CamposAyuda)
        {
            return objCamposAyuda.editCamposAyuda(CamposAyuda);
        }

        /// <summary>
        /// This method does not look the record up before deleting it. A missing id is reported
        /// however the repository reports it, through its bool or an exception.
        /// </summary>
        public bool deleteCamposAyuda(int id)
        {
            return objCamposAyuda.deleteCamposAyuda(id);
        }
        /// <summary>
        /// Repository for Comentarios, used by the five methods below. It is a separate object from
        /// objCamposAyuda; this class shares nothing between the two.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rComentarios objComentarios = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rComentarios();
        /// <summary>
        /// The doubled s mirrors the spelling of the repository method it calls. The two names are
        /// matched by exact spelling, so renaming one does not rename the other.
        /// </summary>
        public List<ComentariosDTO> getComentarioss()
        {
            return objComentarios.getComentarioss();
        }
        public ComentariosDTO getComentarios(int id)
        {
            return objComentarios.getComentarios(id);
        }

        public bool createComentarios(ComentariosDTO Comentarios)
        {
            return objComentarios.createComentarios(Comentarios);
        }

        public bool editComentarios(ComentariosDTO Comentarios)
        {
            return objComentarios.editComentarios(Comentarios);
        }

        public bool deleteComentarios(int id)
        {
            return objComentarios.deleteComentarios(id);
        }
        /// <summary>
        /// Repository for Curso, behind the five Curso methods that follow. Each call uses this one
        /// instance.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rCurso objCurso = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rCurso();
        public List<CursoDTO> getCursos()
        {
            return objCurso.getCursos();
        }
        public CursoDTO getCurso(int id)
        {
            return objCurso.getCurso(id);
        }

        public bool createCurso(CursoDTO Curso)
        {
            return objCurso.createCurso(Curso);
        }

        public bool editCurso(CursoDTO Curso)
        {
            return objCurso.editCurso(Curso);
        }

        public bool deleteCurso(int id)
        {
            return objCurso.deleteCurso(id);
        }
        /// <summary>
        /// Repository for EspacioOpinion. Besides the five standard operations, it also serves two
        /// filtered lists, one by state id and one by user id. Both filters are separate repository
        /// calls, not filters applied in this class.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEspacioOpinion objEspacioOpinion = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEspacioOpinion();
        public List<EspacioOpinionDTO> getEspacioOpinions()
        {
            return objEspacioOpinion.getEspacioOpinions();
        }
        public EspacioOpinionDTO getEspacioOpinion(int id)
        {
            return objEspacioOpinion.getEspacioOpinion(id);
        }

        /// <summary>
        /// The filtering happens in the repository; this method only hands over the int state id.
        /// An id with no matches yields whatever the repository returns for an empty result.
        /// </summary>
        public List<EspacioOpinionDTO> getEspacioOpinionsByEstado(int idestado)
        {
            return objEspacioOpinion.getEspacioOpinionsByEstado(idestado);
        }

        /// <summary>
        /// Same pattern as the state filter above, but keyed by user id. Both filters take a bare
        /// int, so passing a state id here still compiles, and the compiler cannot catch the
        /// mix-up.
        /// </summary>
        public List<EspacioOpinionDTO> getEspacioOpinionsByUsuario(int idusuario)
        {
            return objEspacioOpinion.getEspacioOpinionsByUsuario(idusuario);
        }

        public bool createEspacioOpinion(EspacioOpinionDTO EspacioOpinion)
        {
            return objEspacioOpinion.createEspacioOpinion(EspacioOpinion);
        }

        public bool editEspacioOpinion(EspacioOpinionDTO EspacioOpinion)
        {
            return objEspacioOpinion.editEspacioOpinion(EspacioOpinion);
        }

        public bool deleteEspacioOpinion(int id)
        {
            return objEspacioOpinion.deleteEspacioOpinion(id);
        }
        /// <summary>
        /// Repository for EvaluacionDescripcion. It backs six methods, including the Ref lookup
        /// next to the ordinary lookup by id.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionDescripcion objEvaluacionDescripcion = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionDescripcion();
        public List<EvaluacionDescripcionDTO> getEvaluacionDescripcions()
        {
            return objEvaluacionDescripcion.getEvaluacionDescripcions();
        }
        public EvaluacionDescripcionDTO getEvaluacionDescripcion(int id)
        {
            return objEvaluacionDescripcion.getEvaluacionDescripcion(id);
        }
        /// <summary>
        /// This has the same signature as getEvaluacionDescripcion but calls a different repository
        /// method, getEvaluacionDescripcionRef. Swapping the two calls would still compile, so the
        /// call target is the only thing that tells the two methods apart here.
        /// </summary>
        public EvaluacionDescripcionDTO getEvaluacionDescripcionRef(int id)
        {
            return objEvaluacionDescripcion.getEvaluacionDescripcionRef(id);
        }

        public bool createEvaluacionDescripcion(EvaluacionDescripcionDTO EvaluacionDescripcion)
        {
            return objEvaluacionDescripcion.createEvaluacionDescripcion(EvaluacionDescripcion);
        }

        public bool editEvaluacionDescripcion(EvaluacionDescripcionDTO EvaluacionDescripcion)
        {
            return objEvaluacionDescripcion.editEvaluacionDescripcion(EvaluacionDescripcion);
        }

        public bool deleteEvaluacionDescripcion(int id)
        {
            return objEvaluacionDescripcion.deleteEvaluacionDescripcion(id);
        }
        /// <summary>
        /// Repository for EvaluacionPregunta, used only by the five EvaluacionPregunta methods
        /// below.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionPregunta objEvaluacionPregunta = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionPregunta();
        public List<EvaluacionPreguntaDTO> getEvaluacionPreguntas()
        {
            return objEvaluacionPregunta.getEvaluacionPreguntas();
        }
        public EvaluacionPreguntaDTO getEvaluacionPregunta(int id)
        {
            return objEvaluacionPregunta.getEvaluacionPregunta(id);
        }

        public bool createEvaluacionPregunta(EvaluacionPreguntaDTO EvaluacionPregunta)
        {
            return objEvaluacionPregunta.createEvaluacionPregunta(EvaluacionPregunta);
        }

        public bool editEvaluacionPregunta(EvaluacionPreguntaDTO EvaluacionPregunta)
        {
            return objEvaluacionPregunta.editEvaluacionPregunta(EvaluacionPregunta);
        }

        public bool deleteEvaluacionPregunta(int id)
        {
            return objEvaluacionPregunta.deleteEvaluacionPregunta(id);
        }
        /// <summary>
        /// Repository for EvaluacionRespuestasOpcion, used only by the five methods that follow.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionRespuestasOpcion objEvaluacionRespuestasOpcion = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionRespuestasOpcion();
        public List<EvaluacionRespuestasOpcionDTO> getEvaluacionRespuestasOpcions()
        {
            return objEvaluacionRespuestasOpcion.getEvaluacionRespuestasOpcions();
        }
        public EvaluacionRespuestasOpcionDTO getEvaluacionRespuestasOpcion(int id)
        {
            return objEvaluacionRespuestasOpcion.getEvaluacionRespuestasOpcion(id);
        }

        public bool createEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion)
        {
            return objEvaluacionRespuestasOpcion.createEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcion);
        }

        public bool editEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion)
        {
            return objEvaluacionRespuestasOpcion.editEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcion);
        }

        public bool deleteEvaluacionRespuestasOpcion(int id)
        {
            return objEvaluacionRespuestasOpcion.deleteEvaluacionRespuestasOpcion(id);
        }
        /// <summary>
        /// Repository for EvaluacionUsuario. Apart from the standard operations, it serves a lookup
        /// by state and the cierra call, so seven methods here depend on this one instance.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionUsuario objEvaluacionUsuario = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEvaluacionUsuario();
        public List<EvaluacionUsuarioDTO> getEvaluacionUsuarios()
        {
            return objEvaluacionUsuario.getEvaluacionUsuarios();
        }
        public EvaluacionUsuarioDTO getEvaluacionUsuario(int id)
        {
            return objEvaluacionUsuario.getEvaluacionUsuario(id);
        }

        /// <summary>
        /// Unlike the EspacioOpinion and Experiencias state filters, the state here is a string,
        /// not an int id. It is passed on unchanged, so matching rules such as case or surrounding
        /// spaces are left to the repository.
        /// </summary>
        public List<EvaluacionUsuarioDTO> getEvaluacionUsuarioByEstado(string estado)
        {
            return objEvaluacionUsuario.getEvaluacionUsuarioByEstado(estado);
        }

        public bool createEvaluacionUsuario(EvaluacionUsuarioDTO EvaluacionUsuario)
        {
            return objEvaluacionUsuario.createEvaluacionUsuario(EvaluacionUsuario);
        }

        public bool editEvaluacionUsuario(EvaluacionUsuarioDTO EvaluacionUsuario)
        {
            return objEvaluacionUsuario.editEvaluacionUsuario(EvaluacionUsuario);
        }

        public bool deleteEvaluacionUsuario(int id)
        {
            return objEvaluacionUsuario.deleteEvaluacionUsuario(id);
        }

        /// <summary>
        /// Forwards the user code and the guid string in that order and returns the repository's
        /// bool. Nothing here checks that the guid is non-null or well formed before the call.
        /// </summary>
        public bool cierraEvaluacionUsuario(int codUsuario, string guid)
        {
            return objEvaluacionUsuario.cierraEvaluacionUsuario(codUsuario, guid);
        }
        /// <summary>
        /// Repository for Experiencias. It backs seven methods: the full list, two int filters, the
        /// lookup by id, and create, edit and delete.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rExperiencias objExperiencias = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rExperiencias();
        public List<ExperienciasDTO> getExperienciass()
        {
            return objExperiencias.getExperienciass();
        }

        /// <summary>
        /// This state filter takes an int id, like the EspacioOpinion one. The filtering itself is
        /// done by the repository method with the same name.
        /// </summary>
        public List<ExperienciasDTO> getExperienciassByEstado(int idestado)
        {
            return objExperiencias.getExperienciassByEstado(idestado);
        }

        /// <summary>
        /// Keyed by user id. It compiles with any int, so a state id passed here by mistake is not
        /// caught.
        /// </summary>
        public List<ExperienciasDTO> getExperienciassByUsuario(int idusuario)
        {
            return objExperiencias.getExperienciassByUsuario(idusuario);
        }

        public ExperienciasDTO getExperiencias(int id)
        {
            return objExperiencias.getExperiencias(id);
        }

        public bool createExperiencias(ExperienciasDTO Experiencias)
        {
            return objExperiencias.createExperiencias(Experiencias);
        }

        public bool editExperiencias(ExperienciasDTO Experiencias)
        {
            return objExperiencias.editExperiencias(Experiencias);
        }

        public bool deleteExperiencias(int id)
        {
            return objExperiencias.deleteExperiencias(id);
        }
        /// <summary>
        /// Repository for FichaEspecializada, behind the five methods below.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rFichaEspecializada objFichaEspecializada = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rFichaEspecializada();
        public List<FichaEspecializadaDTO> getFichaEspecializadas()
        {
            return objFichaEspecializada.getFichaEspecializadas();
        }
        public FichaEspecializadaDTO getFichaEspecializada(int id)
        {
            return objFichaEspecializada.getFichaEspecializada(id);
        }

        public bool createFichaEspecializada(FichaEspecializadaDTO FichaEspecializada)
        {
            return objFichaEspecializada.createFichaEspecializada(FichaEspecializada);
        }

        public bool editFichaEspecializada(FichaEspecializadaDTO FichaEspecializada)
        {
            return objFichaEspecializada.editFichaEspecializada(FichaEspecializada);
        }

        public bool deleteFichaEspecializada(int id)
        {
            return objFichaEspecializada.deleteFichaEspecializada(id);
        }
        /// <summary>
        /// Repository for Innovacion, behind the five methods below.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rInnovacion objInnovacion = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rInnovacion();
        public List<InnovacionDTO> getInnovacions()
        {
            return objInnovacion.getInnovacions();
        }
        public InnovacionDTO getInnovacion(int id)
        {
            return objInnovacion.getInnovacion(id);
        }

        public bool createInnovacion(InnovacionDTO Innovacion)
        {
            return objInnovacion.createInnovacion(Innovacion);
        }

        public bool editInnovacion(InnovacionDTO Innovacion)
        {
            return objInnovacion.editInnovacion(Innovacion);
        }

        public bool deleteInnovacion(int id)
        {
            return objInnovacion.deleteInnovacion(id);
        }
        /// <summary>
        /// Repository for ManualesTecnicos. As with getComentarioss, the list method's doubled s
        /// matches the repository's own spelling.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rManualesTecnicos objManualesTecnicos = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rManualesTecnicos();
        public List<ManualesTecnicosDTO> getManualesTecnicoss()
        {
            return objManualesTecnicos.getManualesTecnicoss();
        }
        public ManualesTecnicosDTO getManualesTecnicos(int id)
        {
            return objManualesTecnicos.getManualesTecnicos(id);
        }

        public bool createManualesTecnicos(ManualesTecnicosDTO ManualesTecnicos)
        {
            return objManualesTecnicos.createManualesTecnicos(ManualesTecnicos);
        }

        public bool editManualesTecnicos(ManualesTecnicosDTO ManualesTecnicos)
        {
            return objManualesTecnicos.editManualesTecnicos(ManualesTecnicos);
        }

        public bool deleteManualesTecnicos(int id)
        {
            return objManualesTecnicos.deleteManualesTecnicos(id);
        }

        /// <summary>
        /// Repository for MensajesCorreo. Besides the standard operations, it serves a per-user
        /// lookup that also takes the leido flag.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rMensajesCorreo objMensajesCorreo = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rMensajesCorreo();
        public List<MensajesCorreoDTO> getMensajesCorreos()
        {
            return objMensajesCorreo.getMensajesCorreos();
        }
        public MensajesCorreoDTO getMensajesCorreo(int id)
        {
            return objMensajesCorreo.getMensajesCorreo(id);
        }

        /// <summary>
        /// Forwards the user id and the leido flag in that order. The flag is a required bool, so
        /// each call asks the repository for one flag value, and any filtering on it happens there.
        /// </summary>
        public List<MensajesCorreoDTO> getMensajesCorreoByUsuario(int idusuario, bool leido)
        {
            return objMensajesCorreo.getMensajesCorreoByUsuario(idusuario, leido);
        }

        public bool createMensajesCorreo(MensajesCorreoDTO mensajescorreo)
        {
            return objMensajesCorreo.createMensajesCorreo(mensajescorreo);
        }

        public bool editMensajesCorreo(MensajesCorreoDTO mensajescorreo)
        {
            return objMensajesCorreo.editMensajesCorreo(mensajescorreo);
        }

        public bool deleteMensajesCorreo(int id)
        {
            return objMensajesCorreo.deleteMensajesCorreo(id);
        }
        /// <summary>
        /// Repository for Parametros. It serves lookups both by int id and by string, as well as
        /// the list and the write operations.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rParametros objParametros = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rParametros();
        /// <summary>
        /// This plural name returns the whole list. The single-record lookups are getParametro for
        /// an int id and getParametrostr for a string.
        /// </summary>
        public List<ParametrosDTO> getParametros()
        {
            return objParametros.getParametros();
        }
        public ParametrosDTO getParametro(int id)
        {
            return objParametros.getParametro(id);
        }
        /// <summary>
        /// The repository uses one overloaded name, getParametro, for both lookups. Passing a
        /// string makes C# overload resolution pick its string version. Only this service method
        /// carries the str suffix; changing the argument's type would quietly route the call to the
        /// other overload.
        /// </summary>
        public ParametrosDTO getParametrostr(string parametro)
        {
            return objParametros.getParametro(parametro);
        }

        /// <summary>
        /// The bool comes straight from the repository. Nothing here checks for a duplicate
        /// parameter before the call.
        /// </summary>
        public bool createParametro(ParametrosDTO parametro)
        {
            return objParametros.createParametro(parametro);
        }

        public bool editParametro(ParametrosDTO parametro)
        {
            return objParametros.editParametro(parametro);
        }

        public bool deleteParametro(int id)
        {
            return objParametros.deleteParametro(id);
        }
        /// <summary>
        /// Repository for Pregunta, used by the five methods below. It is a different object from
        /// objEvaluacionPregunta and objPreguntasEncuesta.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rPregunta objPregunta = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rPregunta();
        public List<PreguntaDTO> getPreguntas()
        {
            return objPregunta.getPreguntas();
        }
        public PreguntaDTO getPregunta(int id)
        {
            return objPregunta.getPregunta(id);
        }

        public bool createPregunta(PreguntaDTO Pregunta)
        {
            return objPregunta.createPregunta(Pregunta);
        }

        public bool editPregunta(PreguntaDTO Pregunta)
        {
            return objPregunta.editPregunta(Pregunta);
        }

        public bool deletePregunta(int id)
        {
            return objPregunta.deletePregunta(id);
        }
        /// <summary>
        /// Repository for PreguntasEncuesta, behind the five methods that follow.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rPreguntasEncuesta objPreguntasEncuesta = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rPreguntasEncuesta();
        public List<PreguntasEncuestaDTO> getPreguntasEncuestas()
        {
            return objPreguntasEncuesta.getPreguntasEncuestas();
        }
        public PreguntasEncuestaDTO getPreguntasEncuesta(int id)
        {
            return objPreguntasEncuesta.getPreguntasEncuesta(id);
        }

        public bool createPreguntasEncuesta(PreguntasEncuestaDTO PreguntasEncuesta)
        {
            return objPreguntasEncuesta.createPreguntasEncuesta(PreguntasEncuesta);
        }

        public bool editPreguntasEncuesta(PreguntasEncuestaDTO PreguntasEncuesta)
        {
            return objPreguntasEncuesta.editPreguntasEncuesta(PreguntasEncuesta);
        }

        public bool deletePreguntasEncuesta(int id)
        {
            return objPreguntasEncuesta.deletePreguntasEncuesta(id);
        }
        /// <summary>
        /// Repository for RespuestasEncuesta. Besides the standard operations, it serves a per-user
        /// list.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rRespuestasEncuesta objRespuestasEncuesta = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rRespuestasEncuesta();
        public List<RespuestasEncuestaDTO> getRespuestasEncuestas()
        {
            return objRespuestasEncuesta.getRespuestasEncuestas();
        }

        /// <summary>
        /// The user id goes to the repository unchanged, and the filtering is done there.
        /// </summary>
        public List<RespuestasEncuestaDTO> getRespuestasEncuestaByUsuario(int idusuario)
        {
            return objRespuestasEncuesta.getRespuestasEncuestaByUsuario(idusuario);
        }

        public RespuestasEncuestaDTO getRespuestasEncuesta(int id)
        {
            return objRespuestasEncuesta.getRespuestasEncuesta(id);
        }

        public bool createRespuestasEncuesta(RespuestasEncuestaDTO RespuestasEncuesta)
        {
            return objRespuestasEncuesta.createRespuestasEncuesta(RespuestasEncuesta);
        }

        public bool editRespuestasEncuesta(RespuestasEncuestaDTO RespuestasEncuesta)
        {
            return objRespuestasEncuesta.editRespuestasEncuesta(RespuestasEncuesta);
        }

        public bool deleteRespuestasEncuesta(int id)
        {
            return objRespuestasEncuesta.deleteRespuestasEncuesta(id);
        }
        /// <summary>
        /// Repository for ResultadosPrueba. It backs a per-user list and a second delete keyed by
        /// user and unit, alongside the standard operations.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rResultadosPrueba objResultadosPrueba = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rResultadosPrueba();
        public List<ResultadosPruebaDTO> getResultadosPruebas()
        {
            return objResultadosPrueba.getResultadosPruebas();
        }

        /// <summary>
        /// This name lacks the By found in the other user filters, but it works the same way: it
        /// calls the repository method with the identical name, passing the int id.
        /// </summary>
        public List<ResultadosPruebaDTO> getResultadosPruebaUsuario(int idusuario)
        {
            return objResultadosPrueba.getResultadosPruebaUsuario(idusuario);
        }
        public ResultadosPruebaDTO getResultadosPrueba(int id)
        {
            return objResultadosPrueba.getResultadosPrueba(id);
        }

        public bool createResultadosPrueba(ResultadosPruebaDTO ResultadosPrueba)
        {
            return objResultadosPrueba.createResultadosPrueba(ResultadosPrueba);
        }

        public bool editResultadosPrueba(ResultadosPruebaDTO ResultadosPrueba)
        {
            return objResultadosPrueba.editResultadosPrueba(ResultadosPrueba);
        }

        public bool deleteResultadosPrueba(int id)
        {
            return objResultadosPrueba.deleteResultadosPrueba(id);
        }

        /// <summary>
        /// The argument order matters: the user code first, then the unit code, passed exactly as
        /// received. Both are ints, so swapping them at a call site compiles and deletes by the
        /// wrong pair.
        /// </summary>
        public bool deleteResultadosPruebaUnidad(int codusuario, int codunidad)
        {
            return objResultadosPrueba.deleteResultadosPruebaUnidad(codusuario, codunidad);
        }
        /// <summary>
        /// Repository for Unidad, behind the five methods below.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rUnidad objUnidad = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rUnidad();
        public List<UnidadDTO> getUnidads()
        {
            return objUnidad.getUnidads();
        }
        public UnidadDTO getUnidad(int id)
        {
            return objUnidad.getUnidad(id);
        }

        public bool createUnidad(UnidadDTO Unidad)
        {
            return objUnidad.createUnidad(Unidad);
        }

        public bool editUnidad(UnidadDTO Unidad)
        {
            return objUnidad.editUnidad(Unidad);
        }

        public bool deleteUnidad(int id)
        {
            return objUnidad.deleteUnidad(id);
        }
        /// <summary>
        /// Repository for Usuario. It backs seven methods, including the email lookup and the
        /// second creation method, CrearUsuario.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rUsuario objUsuario = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rUsuario();
        public List<UsuarioDTO> getUsuarios()
        {
            return objUsuario.getUsuarios();
        }
        public UsuarioDTO getUsuario(int id)
        {
            return objUsuario.getUsuario(id);
        }

        /// <summary>
        /// The email string is forwarded untouched. Nothing here trims it or changes its case, so
        /// any normalisation has to happen in the caller or in the repository.
        /// </summary>
        public UsuarioDTO getUsuarioByEmail(string email)
        {
            return objUsuario.getUsuarioByEmail(email);
        }

        public bool createUsuario(UsuarioDTO Usuario)
        {
            return objUsuario.createUsuario(Usuario);
        }

        public bool editUsuario(UsuarioDTO Usuario)
        {
            return objUsuario.editUsuario(Usuario);
        }

        public bool deleteUsuario(int id)
        {
            return objUsuario.deleteUsuario(id);
        }

        /// <summary>
        /// This method and createUsuario both take a UsuarioDTO but call different repository
        /// methods. Because the two names differ only in wording and case, calling the wrong one
        /// still compiles; what separates them is decided in the repository, not here.
        /// </summary>
        public bool CrearUsuario(UsuarioDTO usuario)
        {
            return objUsuario.CrearUsuario(usuario);
        }

        /// <summary>
        /// Repository for UsuarioPerfil. Besides the profile operations, it serves the role list
        /// and the role check, so role data also flows through this instance.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rUsuarioPerfil objUsuarioPerfil = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rUsuarioPerfil();
        public List<UsuarioPerfilDTO> getUsuarioPerfils()
        {
            return objUsuarioPerfil.getUsuarioPerfils();
        }

        /// <summary>
        /// Returns RolDTO items rather than profile DTOs, yet the list comes from the profile
        /// repository, not from a separate role repository.
        /// </summary>
        public List<RolDTO> getRolesRegistro()
        {
            return objUsuarioPerfil.getRolesRegistro();
        }

        public UsuarioPerfilDTO getUsuarioPerfil(int id)
        {
            return objUsuarioPerfil.getUsuarioPerfil(id);
        }

        public bool createUsuarioPerfil(UsuarioPerfilDTO UsuarioPerfil)
        {
            return objUsuarioPerfil.createUsuarioPerfil(UsuarioPerfil);
        }

        public bool editUsuarioPerfil(UsuarioPerfilDTO UsuarioPerfil)
        {
            return objUsuarioPerfil.editUsuarioPerfil(UsuarioPerfil);
        }

        public bool deleteUsuarioPerfil(int id)
        {
            return objUsuarioPerfil.deleteUsuarioPerfil(id);
        }

        /// <summary>
        /// Both arguments are strings forwarded in order: the username first, then the role.
        /// Swapping them still compiles. The bool answer is the repository's own.
        /// </summary>
        public bool isinrole(string username, string role)
        {
            return objUsuarioPerfil.isinrole(username, role);
        }
        /// <summary>
        /// Repository for Videos. The list method's doubled s follows the repository's own
        /// spelling.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rVideos objVideos = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rVideos();
        public List<VideosDTO> getVideoss()
        {
            return objVideos.getVideoss();
        }
        public VideosDTO getVideos(int id)
        {
            return objVideos.getVideos(id);
        }

        public bool createVideos(VideosDTO Videos)
        {
            return objVideos.createVideos(Videos);
        }

        public bool editVideos(VideosDTO Videos)
        {
            return objVideos.editVideos(Videos);
        }

        public bool deleteVideos(int id)
        {
            return objVideos.deleteVideos(id);
        }
        /// <summary>
        /// Repository for Departamento. Only reads are exposed for it, the full list and one
        /// lookup, so no create, edit or delete for departments goes through this class.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rDepartamento objDepartamentos = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rDepartamento();

        public List<DepartamentoDTO> getDepartamentos()
        {
            return objDepartamentos.getDepartamentos();
        }

        public DepartamentoDTO getDepartamento(int id)
        {
            return objDepartamentos.getDepartamento(id);
        }

        /// <summary>
        /// Repository for Municipio. It is also read-only here: the list, a lookup by id, and a
        /// list filtered by department.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rMunicipio objMunicipios = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rMunicipio();

        public List<MunicipioDTO> getMunicipios()
        {
            return objMunicipios.getMunicipios();
        }

        public MunicipioDTO getMunicipio(int id)
        {
            return objMunicipios.getMunicipio(id);
        }
        /// <summary>
        /// The department id is passed to the repository, which does the filtering. An id from
        /// getDepartamentos is the natural input, but nothing here checks that it exists.
        /// </summary>
        public List<MunicipioDTO> getMunicipiosByDepto(int iddepto)
        {
            return objMunicipios.getMunicipiosByDepto(iddepto);
        }

        /// <summary>
        /// Repository for EstadisticasUso. Only listing and creating are exposed for it.
        /// </summary>
        SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEstadisticasUso objEstadisticas = new SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rEstadisticasUso();

        /// <summary>
        /// The public name differs from the repository's: getestadisticas calls
        /// getEstadisticasUsos, so a search for one name will not find the other.
        /// </summary>
        public List<EstadisticasUsoDTO> getestadisticas()
        {
            return objEstadisticas.getEstadisticasUsos();
        }
        /// <summary>
        /// Calls createEstadisticasUso with the DTO as given. Since no edit or delete exists here,
        /// entries created through this class can only be listed afterwards.
        /// </summary>
        public bool createEstadisticas(EstadisticasUsoDTO estadisticas)
        {
            return objEstadisticas.createEstadisticasUso(estadisticas);
        }
    }
}

/*
 * Each test runs one standalone entity through the shared Crud helper of Kit. It passes a new DTO
 * tagged with a fresh Unique() string, then in order: the create call, the list call, a predicate
 * that finds the new row in that list, the selector of its key, the get-by-id call, a change to
 * apply, the edit call, a predicate that checks the change, and the delete call. Some tests add
 * their own assertions before or after. The units and innovations tests first create their parent
 * rows through Kit helpers.
 */
using System;
using System.Linq;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using Xunit;
using static Tests.Kit;

namespace Tests
{
    /// <summary>Jobs whose rows stand alone: plain CRUD through ServiceKit.</summary>
    public class CatalogJobTests
    {
        [Fact]
        public void HelpFields()
        {
            // The tag keeps rows from other runs or tests from matching the finder predicate,
            // since all of them share one database.
            string tag = Unique();
            Crud(new CamposAyudaDTO { Campo = tag, Ayuda = "antes", PantallaUrl = "/registro" },
                d => Call.createCamposAyuda(d), () => Call.getCamposAyudas(), d => d.Campo == tag, d => d.idAyuda,
                id => Call.getCamposAyuda(id), d => d.Ayuda = "despues", d => Call.editCamposAyuda(d),
                d => d.Ayuda == "despues", id => Call.deleteCamposAyuda(id));
        }

        [Fact]
        public void Courses()
        {
            string tag = Unique();
            // The change sets esPrivado, and the check also requires vigente to still be true, so
            // an edit that drops fields it was not given fails here.
            Crud(new CursoDTO { nombreCurso = tag, fechaCreacion = DateTime.Now, vigente = true },
                d => Call.createCurso(d), () => Call.getCursos(), d => d.nombreCurso == tag, d => d.idCurso,
                id => Call.getCurso(id), d => d.esPrivado = true, d => Call.editCurso(d),
                d => d.esPrivado && d.vigente, id => Call.deleteCurso(id));
        }

        [Fact]
        public void SpecialisedSheets()
        {
            string tag = Unique();
            // The sheet without Descripcion and Orden must be refused with false. Only then does
            // the full sheet with the same tag go through Crud, so a refused row that was stored
            // anyway could be picked up by the tag finder.
            Assert.False(Call.createFichaEspecializada(new FichaEspecializadaDTO { Nombre = tag, RutaArchivo = "/f.pdf" }));
            Crud(new FichaEspecializadaDTO { Nombre = tag, Descripcion = "d", RutaArchivo = "/f.pdf", Orden = 2 },
                d => Call.createFichaEspecializada(d), () => Call.getFichaEspecializadas(), d => d.Nombre == tag, d => d.IdFicha,
                id => Call.getFichaEspecializada(id), d => d.Orden = 3, d => Call.editFichaEspecializada(d),
                d => d.Orden == 3, id => Call.deleteFichaEspecializada(id));
        }

        [Fact]
        public void TechnicalManuals()
        {
            string tag = Unique();
            Crud(new ManualesTecnicosDTO { Titulo = tag, Categoria = "A" },
                d => Call.createManualesTecnicos(d), () => Call.getManualesTecnicoss(), d => d.Titulo == tag, d => d.IdManualTecnico,
                id => Call.getManualesTecnicos(id), d => d.Categoria = "B", d => Call.editManualesTecnicos(d),
                d => d.Categoria == "B", id => Call.deleteManualesTecnicos(id));
        }

        [Fact]
        public void SettingsAreFoundByName()
        {
            string tag = Unique();
            Crud(new ParametrosDTO { NombreParametro = tag, ValorParametro = "1" },
                d => Call.createParametro(d), () => Call.getParametros(), d => d.NombreParametro == tag, d => d.IdParametro,
                id => Call.getParametro(id), d => d.ValorParametro = "2", d => Call.editParametro(d),
                d => d.ValorParametro == "2" && Call.getParametrostr(tag) != null, id => Call.deleteParametro(id));
            // Once Crud has returned, the same lookup by name must give null.
            Assert.Null(Call.getParametrostr(tag));
        }

        [Fact]
        public void Questions()
        {
            string tag = Unique();
            Crud(new PreguntaDTO { Pregunta1 = tag, SeleccionRespuesta = "U", Secuencia = 1, FechaCreacion = DateTime.Now },
                d => Call.createPregunta(d), () => Call.getPreguntas(), d => d.Pregunta1 == tag, d => d.IdPregunta,
                id => Call.getPregunta(id), d => d.Secuencia = 2, d => Call.editPregunta(d),
                d => d.Secuencia == 2, id => Call.deletePregunta(id));
        }

        [Fact]
        public void SurveyQuestions()
        {
            string tag = Unique();
            Crud(new PreguntasEncuestaDTO { Pregunta = tag, MaximaCalificacion = 5 },
                d => Call.createPreguntasEncuesta(d), () => Call.getPreguntasEncuestas(), d => d.Pregunta == tag, d => d.idPreguntaEncuesta,
                id => Call.getPreguntasEncuesta(id), d => d.MaximaCalificacion = 10, d => Call.editPreguntasEncuesta(d),
                d => d.MaximaCalificacion == 10, id => Call.deletePreguntasEncuesta(id));
        }

        [Fact]
        public void Videos()
        {
            string tag = Unique();
            // The edit moves orden from 4 to 200.
            Crud(new VideosDTO { nombreVideo = tag, orden = 4 },
                d => Call.createVideos(d), () => Call.getVideoss(), d => d.nombreVideo == tag, d => d.IdVideo,
                id => Call.getVideos(id), d => d.orden = 200, d => Call.editVideos(d),
                d => d.orden == 200, id => Call.deleteVideos(id));
        }

        [Fact]
        public void Units()
        {
            // The finder keeps only rows of this unit's course and skips orden 7, the number given
            // to Unidad, while the new unit has orden 3. This keeps the helper's own unit out of
            // the match.
            var unidad = Unidad(7);
            Crud(new UnidadDTO { idCurso = unidad.idCurso, nombreUnidad = Unique() + "x", orden = 3 },
                d => Call.createUnidad(d), () => Call.getUnidads(), d => d.idCurso == unidad.idCurso && d.orden != 7, d => d.idUnidad,
                id => Call.getUnidad(id), d => d.etiqueta = "e", d => Call.editUnidad(d),
                d => d.etiqueta == "e", id => Call.deleteUnidad(id));
            var innovacion = Innovacion(unidad.idUnidad);
            // The unit from Unidad must list exactly one innovation, the one just created under
            // it, in Innovacion_IdInnovacion.
            Assert.Equal(new[] { innovacion.IdInnovacion }, Call.getUnidads().Single(u => u.idUnidad == unidad.idUnidad).Innovacion_IdInnovacion);
        }

        [Fact]
        public void Innovations()
        {
            var unidad = Unidad();
            string tag = Unique();
            // The innovation hangs off a fresh unit through codUnidad, and the Estado edit goes
            // from unset to "A".
            Crud(new InnovacionDTO { codUnidad = unidad.idUnidad, Nombre = tag, FechaCreacion = DateTime.Now },
                d => Call.createInnovacion(d), () => Call.getInnovacions(), d => d.Nombre == tag, d => d.IdInnovacion,
                id => Call.getInnovacion(id), d => d.Estado = "A", d => Call.editInnovacion(d),
                d => d.Estado == "A", id => Call.deleteInnovacion(id));
        }
    }
}

/*
 * Checks the jobs for comments, opinion spaces, test descriptions, questions and answer options,
 * building the users, units and tests they hang on through Kit first. Most facts run Crud with a
 * mine or changed predicate that also reads related data off the returned rows, such as the
 * author's name or a unit. A list or get that drops those relations therefore fails the fact. Test
 * descriptions are also checked for order by unit and for full loading of their questions and
 * options.
 */
using System;
using System.Linq;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using Xunit;
using static Tests.Kit;

namespace Tests
{
    /// <summary>Jobs whose rows hang on users, units and tests, and carry related data.</summary>
    public class RelatedJobTests
    {
        [Fact]
        public void CommentsCarryTheirAuthor()
        {
            var autor = Usuario("Carla");
            Assert.True(Call.createEspacioOpinion(new EspacioOpinionDTO { IdUsuario = autor.Id_Usuario, titulo = Unique(), FechaCreacion = DateTime.Now }));
            // A new author has just this one space, so Single gives its id.
            int espacio = Call.getEspacioOpinionsByUsuario(autor.Id_Usuario).Single().IdEspacioOpinion;
            string tag = Unique();
            // The changed check reads the author's email through the comment's Usuario, so the
            // re-read row has to come back with its author.
            Crud(new ComentariosDTO { IdEspacioOpinion = espacio, IdUsuario = autor.Id_Usuario, mensaje = tag, FechaCreacion = DateTime.Now },
                d => Call.createComentarios(d), () => Call.getComentarioss(), d => d.mensaje == tag && d.Usuario.PrimerNombre == "Carla", d => d.idComentario,
                id => Call.getComentarios(id), d => d.Estado = 2, d => Call.editComentarios(d),
                d => d.Estado == 2 && d.Usuario.CorreoElectronico == autor.CorreoElectronico, id => Call.deleteComentarios(id));
        }

        [Fact]
        public void OpinionSpaceByStateAndAuthor()
        {
            var autor = Usuario("Dario");
            // A random state from 1000 up to int.MaxValue - 1 is unlikely to be shared by older
            // rows, so the by-state query in the changed check can expect a single match.
            int estado = new Random().Next(1000, int.MaxValue);
            string tag = Unique();
            // The list is checked through the flat Usuario_PrimerNombre field, the by-user query
            // through the Usuario object.
            Crud(new EspacioOpinionDTO { IdUsuario = autor.Id_Usuario, titulo = tag, estado = estado, FechaCreacion = DateTime.Now },
                d => Call.createEspacioOpinion(d), () => Call.getEspacioOpinions(), d => d.titulo == tag && d.Usuario_PrimerNombre == "Dario", d => d.IdEspacioOpinion,
                id => Call.getEspacioOpinion(id), d => d.opinion = "buena", d => Call.editEspacioOpinion(d),
                d => d.opinion == "buena" && Call.getEspacioOpinionsByEstado(estado).Single().IdEspacioOpinion == d.IdEspacioOpinion
                     && Call.getEspacioOpinionsByUsuario(autor.Id_Usuario).Single().Usuario.PrimerNombre == "Dario",
                id => Call.deleteEspacioOpinion(id));
        }

        [Fact]
        public void TestDescriptionsComeWithUnitQuestionsAndOptions()
        {
            // Units get orden 250 and 0, and the test made later hangs on orden 0. The index check
            // on the list fails if descriptions come back in creation order; it holds when they
            // sort by unit orden, 0 before 250.
            var segunda = Unidad(250);
            var primera = Unidad(0);
            var tardia = Evaluacion(segunda.idUnidad);
            var temprana = Evaluacion(primera.idUnidad);
            var pregunta = Pregunta(temprana.IdEvaluacionDescripcion);
            var opcion = Opcion(temprana.IdEvaluacionDescripcion, pregunta.IdEvaluacionPregunta);

            var lista = Call.getEvaluacionDescripcions();
            Assert.True(lista.FindIndex(e => e.IdEvaluacionDescripcion == temprana.IdEvaluacionDescripcion)
                < lista.FindIndex(e => e.IdEvaluacionDescripcion == tardia.IdEvaluacionDescripcion));
            Assert.Equal(primera.nombreUnidad, temprana.Unidad.nombreUnidad);
            Assert.Equal(1.5m, temprana.duracion);

            // The Ref variant loads the unit, the questions with their options and the options
            // directly, and returns null for an unknown id such as -1.
            var completa = Call.getEvaluacionDescripcionRef(temprana.IdEvaluacionDescripcion);
            Assert.Equal(primera.idUnidad, completa.Unidad.idUnidad);
            Assert.Equal(opcion.Opcion, Assert.Single(Assert.Single(completa.EvaluacionPregunta).EvaluacionRespuestasOpcion).Opcion);
            Assert.Equal(opcion.IdEvaluacionRespuestasOpcion, Assert.Single(completa.EvaluacionRespuestasOpcion).IdEvaluacionRespuestasOpcion);
            Assert.Null(Call.getEvaluacionDescripcionRef(-1));

            tardia.Objetivo = "medir";
            Assert.True(Call.editEvaluacionDescripcion(tardia));
            Assert.Equal("medir", Call.getEvaluacionDescripcion(tardia.IdEvaluacionDescripcion).Objetivo);
            Assert.True(Call.deleteEvaluacionDescripcion(tardia.IdEvaluacionDescripcion));
            Assert.Null(Call.getEvaluacionDescripcion(tardia.IdEvaluacionDescripcion));
            // temprana still has a question and an option, and deleting it reports false, unlike
            // tardia, which had none.
            Assert.False(Call.deleteEvaluacionDescripcion(temprana.IdEvaluacionDescripcion));
        }

        [Fact]
        public void TestQuestionsComeWithTheirOptions()
        {
            int evaluacion = Evaluacion(Unidad().idUnidad).IdEvaluacionDescripcion;
            string tag = Unique();
            // Crud's change step here adds an answer option instead of editing a field, and edit
            // is a no-op. changed therefore checks that both get and list show the one option. The
            // delete step removes the option before the question.
            Crud(new EvaluacionPreguntaDTO { codEvaluacionDescripcion = evaluacion, DescripcionPregunta = tag, FechaCreacion = DateTime.Now },
                d => Call.createEvaluacionPregunta(d), () => Call.getEvaluacionPreguntas(), d => d.DescripcionPregunta == tag, d => d.IdEvaluacionPregunta,
                id => Call.getEvaluacionPregunta(id), d => Opcion(evaluacion, d.IdEvaluacionPregunta), d => true,
                d => d.EvaluacionRespuestasOpcion.Count == 1 && Call.getEvaluacionPreguntas().Single(p => p.DescripcionPregunta == tag).EvaluacionRespuestasOpcion.Count == 1,
                id => Call.deleteEvaluacionRespuestasOpcion(Call.getEvaluacionPregunta(id).EvaluacionRespuestasOpcion[0].IdEvaluacionRespuestasOpcion) && Call.deleteEvaluacionPregunta(id));
            // editEvaluacionPregunta is exercised separately on a fresh question, since the Crud
            // cycle above never calls it.
            var pregunta = Pregunta(evaluacion);
            pregunta.TextoError = "otra vez";
            Assert.True(Call.editEvaluacionPregunta(pregunta));
            Assert.Equal("otra vez", Call.getEvaluacionPregunta(pregunta.IdEvaluacionPregunta).TextoError);
        }

        [Fact]
        public void AnswerOptions()
        {
            int evaluacion = Evaluacion(Unidad().idUnidad).IdEvaluacionDescripcion;
            int pregunta = Pregunta(evaluacion).IdEvaluacionPregunta;
            string tag = Unique();
            // Correcta = 2 is refused at create; 1 is accepted at create and 0 is accepted on
            // edit.
            Assert.False(Call.createEvaluacionRespuestasOpcion(new EvaluacionRespuestasOpcionDTO { codEvalucacionDescripcion = evaluacion, codEvaluacionPregunta = pregunta, Opcion = tag, Correcta = 2, FechaCreacion = DateTime.Now }));
            Crud(new EvaluacionRespuestasOpcionDTO { codEvalucacionDescripcion = evaluacion, codEvaluacionPregunta = pregunta, Opcion = tag, Correcta = 1, FechaCreacion = DateTime.Now },
                d => Call.createEvaluacionRespuestasOpcion(d), () => Call.getEvaluacionRespuestasOpcions(), d => d.Opcion == tag, d => d.IdEvaluacionRespuestasOpcion,
                id => Call.getEvaluacionRespuestasOpcion(id), d => d.Correcta = 0, d => Call.editEvaluacionRespuestasOpcion(d),
                d => d.Correcta == 0, id => Call.deleteEvaluacionRespuestasOpcion(id));
        }
    }
}

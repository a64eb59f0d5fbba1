/*
 * Creates the rows the job tests need through ServiceKit calls and returns them with their
 * database ids. Create calls only report success as a bool, so each helper stamps the row with a
 * GUID-based name, text or email and reads it back by that value. Single fails the test if that
 * value matches no row or several rows. Crud runs one full create, list, get, edit, get, delete,
 * get cycle over delegates the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Service;
using Xunit;

// The tests share one database and one event log store, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Helpers for the job tests. Every call goes to a new ServiceKit, as the host builds one per
    /// call; rows are made with unique names, so the tests pass on a fresh database and run twice.
    /// </summary>
    public static class Kit
    {
        public static ServiceKit Call { get { return new ServiceKit(); } }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, usable as a name, text or email
        /// prefix.
        /// </summary>
        public static string Unique() { return Guid.NewGuid().ToString("N"); }

        /// <summary>Creates a row, finds it in the list and by id, edits it and deletes it.</summary>
        public static T Crud<T>(T dto, Func<T, bool> create, Func<List<T>> list, Func<T, bool> mine, Func<T, int> id,
            Func<int, T> get, Action<T> change, Func<T, bool> edit, Func<T, bool> changed, Func<int, bool> delete)
        {
            Assert.True(create(dto));
            // The listed row, not dto, supplies the id, so mine has to match exactly one row;
            // Assert.Single fails on none or several, which is why callers put a unique value in
            // dto.
            T row = Assert.Single(list(), x => mine(x));
            Assert.True(mine(get(id(row))));
            // change mutates the listed instance in place, and edit sends that same object back.
            change(row);
            Assert.True(edit(row));
            // Reads again by id so changed judges what was stored, not the local object.
            Assert.True(changed(get(id(row))));
            Assert.True(delete(id(row)));
            Assert.Null(get(id(row)));
            // Returns the local row as changed, not a fresh read; the database no longer holds it
            // after the delete.
            return row;
        }

        public static UsuarioDTO Usuario(string nombre = "Ana")
        {
            string email = Unique() + "@kit.test";
            Assert.True(Call.createUsuario(new UsuarioDTO { PrimerNombre = nombre, PrimerApellido = "Ruiz", CorreoElectronico = email, FechaCreacion = DateTime.Now, Estado = 1 }));
            return Call.getUsuarioByEmail(email);
        }

        /// <summary>
        /// orden is stored on the unit; RelatedJobTests passes 0 and 250 to check that test
        /// descriptions sort by it.
        /// </summary>
        public static UnidadDTO Unidad(byte orden = 1)
        {
            string name = Unique();
            // A unit needs a course id, so a course is made first under the same unique name and
            // found again to get idCurso.
            Assert.True(Call.createCurso(new CursoDTO { nombreCurso = name, fechaCreacion = DateTime.Now, vigente = true }));
            int curso = Call.getCursos().Single(c => c.nombreCurso == name).idCurso;
            Assert.True(Call.createUnidad(new UnidadDTO { idCurso = curso, nombreUnidad = name, orden = orden }));
            return Call.getUnidads().Single(u => u.nombreUnidad == name);
        }

        public static InnovacionDTO Innovacion(int unidad)
        {
            string name = Unique();
            Assert.True(Call.createInnovacion(new InnovacionDTO { codUnidad = unidad, Nombre = name, FechaCreacion = DateTime.Now }));
            return Call.getInnovacions().Single(i => i.Nombre == name);
        }

        public static EvaluacionDescripcionDTO Evaluacion(int unidad)
        {
            string name = Unique();
            Assert.True(Call.createEvaluacionDescripcion(new EvaluacionDescripcionDTO { codUnidad = unidad, NombrePrueba = name, duracion = 1.5m, FechaCreacion = DateTime.Now }));
            return Call.getEvaluacionDescripcions().Single(e => e.NombrePrueba == name);
        }

        public static EvaluacionPreguntaDTO Pregunta(int evaluacion)
        {
            string text = Unique();
            Assert.True(Call.createEvaluacionPregunta(new EvaluacionPreguntaDTO { codEvaluacionDescripcion = evaluacion, DescripcionPregunta = text, FechaCreacion = DateTime.Now }));
            return Call.getEvaluacionPreguntas().Single(p => p.DescripcionPregunta == text);
        }

        public static EvaluacionRespuestasOpcionDTO Opcion(int evaluacion, int pregunta)
        {
            string text = Unique();
            Assert.True(Call.createEvaluacionRespuestasOpcion(new EvaluacionRespuestasOpcionDTO { codEvalucacionDescripcion = evaluacion, codEvaluacionPregunta = pregunta, Opcion = text, Correcta = 1, FechaCreacion = DateTime.Now }));
            return Call.getEvaluacionRespuestasOpcions().Single(o => o.Opcion == text);
        }

        /// <summary>
        /// unidad and innovacion may be null for an experience tied to neither; estado lets a
        /// caller choose a value it can query by later.
        /// </summary>
        public static ExperienciasDTO Experiencia(int usuario, int? unidad, int? innovacion, int estado = 1)
        {
            string name = Unique();
            Assert.True(Call.createExperiencias(new ExperienciasDTO { IdUsuario = usuario, IdUnidad = unidad, IdInnovacion = innovacion, NombreExperiencia = name, Descripcion = "d", Accion = "a", Impacto = "i", Recomendacion = "r", Estado = estado, FechaCreacion = DateTime.Now }));
            return Call.getExperienciassByUsuario(usuario).Single(e => e.NombreExperiencia == name);
        }
    }
}

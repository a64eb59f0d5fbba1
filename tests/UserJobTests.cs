/*
 * Checks the user-centred jobs: test answers and their sessions, experiences, mail between users,
 * survey answers, test results, users and profiles, roles, places and usage statistics. Rows they
 * depend on come from Kit and the local Opcion and Respuesta helpers, and most facts drive one
 * entity through Crud. A few write through rDepartamento, rMunicipio and rEstadisticasUso or
 * straight through the KitIXVONOEntities context, then read back through Call, so both paths are
 * seen to reach the same data.
 */
using System;
using System.Linq;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using Xunit;
using static Tests.Kit;

namespace Tests
{
    /// <summary>Jobs around users: their answers, sessions, experiences, mail, roles and places.</summary>
    public class UserJobTests
    {
        /// <summary>
        /// Builds the full chain of unit, test description and question for one answer option; it
        /// hides Kit.Opcion, which is why that call is qualified.
        /// </summary>
        static EvaluacionRespuestasOpcionDTO Opcion()
        {
            int evaluacion = Evaluacion(Unidad().idUnidad).IdEvaluacionDescripcion;
            return Kit.Opcion(evaluacion, Pregunta(evaluacion).IdEvaluacionPregunta);
        }

        /// <summary>
        /// Estado holds the session string that the by-state query and the close job select rows
        /// by.
        /// </summary>
        static EvaluacionUsuarioDTO Respuesta(int usuario, int opcion, string sesion)
        {
            return new EvaluacionUsuarioDTO { codUsuario = usuario, codEvaluacionRespuestaOpcion = opcion, Estado = sesion, FechaSeleccion = DateTime.Now, FechaCreacion = DateTime.Now };
        }

        [Fact]
        public void UserTestAnswersBySession()
        {
            int usuario = Usuario().Id_Usuario, opcion = Opcion().IdEvaluacionRespuestasOpcion;
            string sesion = Unique();
            // A fresh user and session make the session value unique to this row, so mine and the
            // by-state query in changed each find exactly it.
            Crud(Respuesta(usuario, opcion, sesion),
                d => Call.createEvaluacionUsuario(d), () => Call.getEvaluacionUsuarios(), d => d.Estado == sesion, d => d.IdEvaluacionPresentacion,
                id => Call.getEvaluacionUsuario(id), d => d.Calificacion = 5, d => Call.editEvaluacionUsuario(d),
                d => d.Calificacion == 5 && Call.getEvaluacionUsuarioByEstado(sesion).Single().IdEvaluacionPresentacion == d.IdEvaluacionPresentacion,
                id => Call.deleteEvaluacionUsuario(id));
        }

        [Fact]
        public void ClosingASessionStampsItAndPurgesTheUsersOpenRows()
        {
            // Two users and two sessions: the user has one row in the old session and two in the
            // new one, and the other user has one row in the old session.
            int usuario = Usuario().Id_Usuario, otro = Usuario().Id_Usuario, opcion = Opcion().IdEvaluacionRespuestasOpcion;
            string sesion = Unique(), vieja = Unique();
            Assert.True(Call.createEvaluacionUsuario(Respuesta(usuario, opcion, vieja)));
            Assert.True(Call.createEvaluacionUsuario(Respuesta(otro, opcion, vieja)));
            Assert.True(Call.createEvaluacionUsuario(Respuesta(usuario, opcion, sesion)));
            Assert.True(Call.createEvaluacionUsuario(Respuesta(usuario, opcion, sesion)));

            Assert.True(Call.cierraEvaluacionUsuario(usuario, sesion));

            // Closing stamps both rows of the closed session. The old session keeps only the other
            // user's row, so the closing user's row there has been removed and other users' rows
            // are untouched.
            var cerradas = Call.getEvaluacionUsuarioByEstado(sesion);
            Assert.Equal(2, cerradas.Count);
            // The six-hour margin lets the stamp pass whether it was written in UTC or in a local
            // time up to six hours behind UTC.
            Assert.All(cerradas, r => Assert.True(r.FechaModificacion > DateTime.UtcNow.AddHours(-6)));
            Assert.Equal(otro, Call.getEvaluacionUsuarioByEstado(vieja).Single().codUsuario);
        }

        [Fact]
        public void ExperiencesComeWithInnovationUnitAndUser()
        {
            var autor = Usuario("Elena");
            var unidad = Unidad();
            var innovacion = Innovacion(unidad.idUnidad);
            // A random state, as in the opinion space fact, so the by-state query matches only
            // this experience.
            int estado = new Random().Next(1000, int.MaxValue);
            var experiencia = Experiencia(autor.Id_Usuario, unidad.idUnidad, innovacion.IdInnovacion, estado);
            Assert.Equal("Elena", experiencia.Usuario.PrimerNombre);
            Assert.Equal(unidad.nombreUnidad, experiencia.Unidad.nombreUnidad);
            Assert.Equal(innovacion.Nombre, experiencia.Innovacion.Nombre);
            Assert.Equal(experiencia.IdExperiencia, Call.getExperienciassByEstado(estado).Single().IdExperiencia);
            Assert.Contains(Call.getExperienciass(), e => e.IdExperiencia == experiencia.IdExperiencia && e.Innovacion != null);

            // An experience with neither unit nor innovation comes back with a null Unidad.
            var sola = Experiencia(autor.Id_Usuario, null, null);
            Assert.Null(sola.Unidad);
            sola.Retroalimentacion = "bien";
            Assert.True(Call.editExperiencias(sola));
            Assert.Equal("bien", Call.getExperiencias(sola.IdExperiencia).Retroalimentacion);
            Assert.True(Call.deleteExperiencias(sola.IdExperiencia));
            Assert.Null(Call.getExperiencias(sola.IdExperiencia));
        }

        [Fact]
        public void MailMessagesCarryTheSendersEmail()
        {
            var remitente = Usuario();
            int receptor = Usuario().Id_Usuario;
            int experiencia = Experiencia(remitente.Id_Usuario, null, null).IdExperiencia;
            string tag = Unique();
            // A first message from the same sender stays unread. After Crud marks the tagged one
            // read, the receiver has exactly one read and one unread message, which the by-user
            // query with true and false tells apart.
            Assert.True(Call.createMensajesCorreo(new MensajesCorreoDTO { idUsuarioRemitente = remitente.Id_Usuario, idUsuarioReceptor = receptor, idExperiencia = experiencia, Mensaje = Unique() }));
            // mine also compares the flat Usuario1_CorreoElectronico field with the sender's
            // email.
            Crud(new MensajesCorreoDTO { idUsuarioRemitente = remitente.Id_Usuario, idUsuarioReceptor = receptor, idExperiencia = experiencia, Mensaje = tag },
                d => Call.createMensajesCorreo(d), () => Call.getMensajesCorreos(), d => d.Mensaje == tag && d.Usuario1_CorreoElectronico == remitente.CorreoElectronico, d => d.idMensajeCorreo,
                id => Call.getMensajesCorreo(id), d => d.Leido = true, d => Call.editMensajesCorreo(d),
                d => d.Leido && Call.getMensajesCorreoByUsuario(receptor, true).Single().idMensajeCorreo == d.idMensajeCorreo
                     && Call.getMensajesCorreoByUsuario(receptor, false).Count == 1,
                id => Call.deleteMensajesCorreo(id));
        }

        [Fact]
        public void SurveyAnswersByUser()
        {
            int usuario = Usuario().Id_Usuario;
            string texto = Unique();
            Assert.True(Call.createPreguntasEncuesta(new PreguntasEncuestaDTO { Pregunta = texto }));
            int pregunta = Call.getPreguntasEncuestas().Single(p => p.Pregunta == texto).idPreguntaEncuesta;
            // The user is new, so matching on idUsuario alone finds just this answer; changed also
            // confirms the edit kept the rating of 3.
            Crud(new RespuestasEncuestaDTO { idUsuario = usuario, idPreguntaEncuesta = pregunta, ValorCalificacion = 3, FechaRegistro = DateTime.Now },
                d => Call.createRespuestasEncuesta(d), () => Call.getRespuestasEncuestas(), d => d.idUsuario == usuario, d => d.idRespuestaEncuesta,
                id => Call.getRespuestasEncuesta(id), d => d.ValorAbierta = "si", d => Call.editRespuestasEncuesta(d),
                d => d.ValorAbierta == "si" && Call.getRespuestasEncuestaByUsuario(usuario).Single().ValorCalificacion == 3,
                id => Call.deleteRespuestasEncuesta(id));
        }

        [Fact]
        public void TestResultsByUserAndUnit()
        {
            int usuario = Usuario().Id_Usuario;
            // codUnidad 1 is a literal unit id, not one this fact created.
            Crud(new ResultadosPruebaDTO { codUsuario = usuario, codUnidad = 1, Porcentaje = 80, FechaCierre = DateTime.Now },
                d => Call.createResultadosPrueba(d), () => Call.getResultadosPruebas(), d => d.codUsuario == usuario, d => d.idResultados,
                id => Call.getResultadosPrueba(id), d => d.Aprobado = true, d => Call.editResultadosPrueba(d),
                d => d.Aprobado && Call.getResultadosPruebaUsuario(usuario).Single().Porcentaje == 80, id => Call.deleteResultadosPrueba(id));
            // With the Crud row gone, the user has rows for units 1, 1 and 2. Deleting unit 1
            // removes both of its rows and leaves the unit 2 row, and a second delete with no unit
            // 1 rows left still returns true.
            foreach (int unidad in new[] { 1, 1, 2 })
                Assert.True(Call.createResultadosPrueba(new ResultadosPruebaDTO { codUsuario = usuario, codUnidad = unidad, FechaCierre = DateTime.Now }));
            Assert.True(Call.deleteResultadosPruebaUnidad(usuario, 1));
            Assert.Equal(2, Call.getResultadosPruebaUsuario(usuario).Single().codUnidad);
            Assert.True(Call.deleteResultadosPruebaUnidad(usuario, 1));
        }

        [Fact]
        public void UsersByIdAndEmail()
        {
            string email = Unique() + "@kit.test";
            // Without PrimerApellido, CrearUsuario refuses the user; with it, the same email is
            // accepted.
            Assert.False(Call.CrearUsuario(new UsuarioDTO { PrimerNombre = "Sin", CorreoElectronico = email, FechaCreacion = DateTime.Now }));
            Assert.True(Call.CrearUsuario(new UsuarioDTO { PrimerNombre = "Fabio", PrimerApellido = "Gil", CorreoElectronico = email, FechaCreacion = DateTime.Now }));
            Assert.Equal("Fabio", Call.getUsuarioByEmail(email).PrimerNombre);
            Assert.Null(Call.getUsuarioByEmail(Unique()));
            string otro = Unique() + "@kit.test";
            // Crud goes through createUsuario, a separate call from CrearUsuario.
            Crud(new UsuarioDTO { PrimerNombre = "Gina", PrimerApellido = "Paz", CorreoElectronico = otro, FechaCreacion = DateTime.Now },
                d => Call.createUsuario(d), () => Call.getUsuarios(), d => d.CorreoElectronico == otro, d => d.Id_Usuario,
                id => Call.getUsuario(id), d => d.Celular = "300", d => Call.editUsuario(d),
                d => d.Celular == "300", id => Call.deleteUsuario(id));
        }

        [Fact]
        public void UserProfiles()
        {
            int usuario = Usuario().Id_Usuario;
            // codPerfil 2 is a literal; changed checks that editing estado left it as set.
            Crud(new UsuarioPerfilDTO { codUsuario = usuario, codPerfil = 2, fechaCreacion = DateTime.Now },
                d => Call.createUsuarioPerfil(d), () => Call.getUsuarioPerfils(), d => d.codUsuario == usuario, d => d.idUsuarioPerfil,
                id => Call.getUsuarioPerfil(id), d => d.estado = 1, d => Call.editUsuarioPerfil(d),
                d => d.estado == 1 && d.codPerfil == 2, id => Call.deleteUsuarioPerfil(id));
        }

        [Fact]
        public void RegistrationRolesAndRoleCheck()
        {
            string rol = Unique(), nombre = Unique(), otro = Unique();
            // The role, the identity role and two identity users are written straight to the
            // context in one SaveChanges. The role is linked to the first user through its
            // AspNetRoles collection, and the second user gets none.
            using (var db = new KitIXVONOEntities())
            {
                db.Rol.Add(new Rol { Descripcion = rol, FechaCreacion = DateTime.Now });
                var admin = new AspNetRoles { Id = Unique(), Name = "Admin" + rol };
                db.AspNetUsers.Add(new AspNetUsers { Id = Unique(), UserName = nombre, AspNetRoles = { admin } });
                db.AspNetUsers.Add(new AspNetUsers { Id = Unique(), UserName = otro });
                db.SaveChanges();
            }
            Assert.Contains(Call.getRolesRegistro(), r => r.Descripcion == rol);
            // isinrole matches the role name with its case, so "admin" fails; a user without the
            // role and an unknown user name both give false.
            Assert.True(Call.isinrole(nombre, "Admin" + rol));
            Assert.False(Call.isinrole(nombre, "admin" + rol));
            Assert.False(Call.isinrole(otro, "Admin" + rol));
            Assert.False(Call.isinrole(Unique(), "Admin" + rol));
        }

        [Fact]
        public void DepartmentsAndMunicipalities()
        {
            // The department id is set by the caller, so a random value from 100000 up makes a
            // clash with existing ids unlikely.
            int id = new Random().Next(100000, int.MaxValue);
            // Writes go through new rDepartamento and rMunicipio instances and reads through Call;
            // the municipality is deleted before its department.
            var departamentos = new rDepartamento();
            Assert.True(departamentos.createDepartamento(new DepartamentoDTO { idDepartamento = id, nombreDepartamento = "Huila" }));
            Assert.Equal("Huila", Call.getDepartamento(id).nombreDepartamento);
            Assert.Contains(Call.getDepartamentos(), d => d.idDepartamento == id);
            Assert.True(new rDepartamento().editDepartamento(new DepartamentoDTO { idDepartamento = id, nombreDepartamento = "Tolima" }));
            Assert.Equal("Tolima", Call.getDepartamento(id).nombreDepartamento);

            var municipios = new rMunicipio();
            Assert.True(municipios.createMunicipio(new MunicipioDTO { idDepartamento = id, nombreMunicipio = "Neiva" }));
            var municipio = Call.getMunicipiosByDepto(id).Single();
            Assert.Equal("Neiva", Call.getMunicipio(municipio.idMunicipio).nombreMunicipio);
            Assert.Contains(Call.getMunicipios(), m => m.idMunicipio == municipio.idMunicipio);
            // codigoDane is set on the DTO taken from the by-department list, and that object is
            // sent back to editMunicipio.
            municipio.codigoDane = "41001";
            Assert.True(new rMunicipio().editMunicipio(municipio));
            Assert.Equal("41001", Call.getMunicipio(municipio.idMunicipio).codigoDane);
            Assert.True(new rMunicipio().deleteMunicipio(municipio.idMunicipio));
            Assert.Empty(Call.getMunicipiosByDepto(id));
            Assert.True(new rDepartamento().deleteDepartamento(id));
            Assert.Null(Call.getDepartamento(id));
        }

        [Fact]
        public void UsageStatistics()
        {
            string correo = Unique();
            // Usuario here is a string field; a unique value lets the statistics row be found by
            // it.
            Assert.True(Call.createEstadisticas(new EstadisticasUsoDTO { Usuario = correo, Controlador = "Home", Accion = "Index", timeStamp = DateTime.Now }));
            var fila = Call.getestadisticas().Single(e => e.Usuario == correo);
            var estadisticas = new rEstadisticasUso();
            // The row is read back both by id and by user through rEstadisticasUso.
            Assert.Equal("Index", estadisticas.getEstadisticasUso(fila.idEstadistica).Accion);
            Assert.Equal(fila.idEstadistica, estadisticas.getEstadisticasUsosByUsuario(correo).Single().idEstadistica);
        }
    }
}

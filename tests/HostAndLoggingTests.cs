/*
 * Starts the built service host in its own process, reads its base address from the first line it
 * prints, and drives it over HTTP: first the WSDL, then raw SOAP envelopes built by Soap. Other
 * tests point Mono's event log at a private folder, make two writes fail, and check the error
 * entries those failures leave. They also check how GetAllMessages joins an exception chain. The
 * user, the unique tags and the direct service calls come from the Kit helpers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using Xunit;
using static Tests.Kit;

namespace Tests
{
    public class HostAndLoggingTests
    {
        /// <summary>
        /// Posts a SOAP 1.1 envelope wrapping the given body to the client's base address, since
        /// the address passed is empty. The SOAPAction header names the operation under the tempuri
        /// IServiceKit contract, and the response envelope comes back as text.
        /// </summary>
        static string Soap(WebClient client, string operation, string body)
        {
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            client.Headers["SOAPAction"] = "\"http://tempuri.org/IServiceKit/" + operation + "\"";
            return client.UploadString("", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
        }

        // Runs the built host as users start it: its own process and App.config, WSDL first.
        [Fact]
        public void TheHostServesItsWsdlAndAnswersSoapCalls()
        {
            int autor = Usuario("Hugo").Id_Usuario;
            // Standard output is redirected so the test can read the line that Program.Main prints
            // once the host is open.
            var host = Process.Start(new ProcessStartInfo("mono", "SOLNEREL.TORVOVEX.Service.exe")
                { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // ReadLine blocks until the host prints "ServiceKit listening on <address>". The
                // last space-separated word is the base address.
                var client = new WebClient { BaseAddress = host.StandardOutput.ReadLine().Split(' ').Last() };
                // The WSDL is served because the host enables HTTP GET metadata, and it must name
                // a known operation.
                Assert.Contains("getCamposAyudas", client.DownloadString("?wsdl"));
                string tag = Unique();
                // The entity is written as a data contract in the Domain.Entities namespace. It
                // carries the author's id and the unique tag as its titulo, and the response must
                // report true.
                Assert.Contains("<createEspacioOpinionResult>true</createEspacioOpinionResult>", Soap(client, "createEspacioOpinion",
                    "<createEspacioOpinion xmlns=\"http://tempuri.org/\"><EspacioOpinion xmlns:d=\"http://schemas.datacontract.org/2004/07/SOLNEREL.TORVOVEX.Enterprise.Domain.Entities\">"
                    + "<d:FechaCreacion>2026-12-14T09:00:00</d:FechaCreacion><d:IdUsuario>" + autor + "</d:IdUsuario><d:titulo>" + tag + "</d:titulo></EspacioOpinion></createEspacioOpinion>"));
                string lista = Soap(client, "getEspacioOpinionsByUsuario", "<getEspacioOpinionsByUsuario xmlns=\"http://tempuri.org/\"><idusuario>" + autor + "</idusuario></getEspacioOpinionsByUsuario>");
                Assert.Contains(tag, lista);
                // The listing by user must contain the new entry and the author's first name, so
                // the user's data comes back together with each entry.
                Assert.Contains("Usuario_PrimerNombre>Hugo<", lista);
            }
            finally
            {
                // Program.Main sleeps forever, so killing the process is the only way it ends.
                // Doing so in finally also stops it when an assertion fails.
                host.Kill();
            }
        }

        [Fact]
        public void AFailedWriteReturnsFalseAndLogsTheErrorDownToItsCause()
        {
            // A fresh folder per run keeps Mono's local event log empty of entries from other
            // tests, so the counts below see only this test's failures.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), "kit-eventlog-" + Unique()));
            // Key -1 matches no row, so the delete must fail and return false instead of throwing.
            Assert.False(Call.deleteCamposAyuda(-1));
            // The comment points at opinion space -1 and user -1, so the insert must be refused by
            // the database and return false.
            Assert.False(Call.createComentarios(new ComentariosDTO { IdEspacioOpinion = -1, IdUsuario = -1, FechaCreacion = DateTime.Now }));
            var entries = EventLog.GetEventLogs().SelectMany(l => l.Entries.Cast<EventLogEntry>()).ToList();
            Assert.All(entries, e => Assert.Equal(EventLogEntryType.Error, e.EntryType));
            Assert.Single(entries, e => e.Message.Contains("rCamposAyuda"));
            var comentario = entries.Where(e => e.Message.Contains("rComentarios")).ToList();
            // The failed comment must leave three entries, and the third must name the foreign key
            // FK_Comentarios, the database's own cause of the failure.
            Assert.Equal(3, comentario.Count);
            Assert.Contains("FK_Comentarios", comentario[2].Message);
        }

        [Fact]
        public void AllMessagesJoinsTheInnerChainOuterFirst()
        {
            // Messages are joined outer first with no separator. The empty middle message adds
            // nothing, so "a" + "" + "b" gives "ab".
            Assert.Equal("ab", new Exception("a", new Exception("", new Exception("b"))).GetAllMessages());
        }
    }
}

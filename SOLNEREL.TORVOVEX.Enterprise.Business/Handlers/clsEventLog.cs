/*
 * Writes entries to the Windows Application event log under one fixed source, registering that
 * source first if it is missing. Error, Info and Warning differ only in the entry type they pass
 * to the private exception overload. The public string overload writes a caller-built message. The
 * overload that takes an origin and a method writes one entry per loader exception when given a
 * ReflectionTypeLoadException. Each write opens and disposes its own EventLog, so no state is kept
 * between calls.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers
{
    public static class clsEventLog
    {
        #region "HandlerBD"

        public static void Error(string formulario, Exception excepcion)
        {
            RegistarEvento(formulario, excepcion, EventLogEntryType.Error);
        }
        public static void Info(string formulario, Exception excepcion)
        {
            RegistarEvento(formulario, excepcion, EventLogEntryType.Information);
        }
        /// <summary>
        /// The form name and the message are separated by three line breaks, and the caller chooses
        /// the entry type.
        /// </summary>
        public static void RegistarEvento(string formulario, string mensaje, EventLogEntryType tipoError)
        {
            string logName = "Application";
            string source = "TORVOVEX-SERVICE";

            // The source is created only on the first run where it is absent; later calls find it
            // registered.
            if (!EventLog.SourceExists(source))
                EventLog.CreateEventSource(source, logName);

            using (EventLog elog = new EventLog())
            {
                elog.Source = source;

                elog.WriteEntry(formulario + "\n\n\n" + mensaje,
                                tipoError);
            }
        }

        public static void RegistarEvento(Exception excepcion, string origen, string metodo)
        {
            string logName = "Application";
            string source = "TORVOVEX-SERVICE";

            if (!EventLog.SourceExists(source))
                EventLog.CreateEventSource(source, logName);

            using (EventLog elog = new EventLog())
            {
                elog.Source = source;
                // For a type-load failure, only the loader exceptions are written, one entry each,
                // and the outer exception's own message is skipped. An empty LoaderExceptions
                // array writes nothing.
                if (excepcion is ReflectionTypeLoadException)
                {
                    ReflectionTypeLoadException typeLoadException = excepcion as ReflectionTypeLoadException;
                    Exception[] loaderExceptions = typeLoadException.LoaderExceptions;
                    foreach (Exception exSub in loaderExceptions)
                    {
                        elog.WriteEntry(origen +" "+ metodo  +
                                        "\n\nMensaje:" + exSub.Message + "\n\nPila error:" + exSub.StackTrace,
                                        EventLogEntryType.Error);
                    }
                }
                else
                {
                    elog.WriteEntry(origen +" "+ metodo +
                                    "\n\nMensaje:" + excepcion.Message + "\n\nPila error:" + excepcion.StackTrace,
                                    EventLogEntryType.Error);
                }
            }
        }

        public static void Warning(string formulario, Exception excepcion)
        {
            RegistarEvento(formulario, excepcion, EventLogEntryType.Warning);
        }

        /// <summary>
        /// Always writes the exception itself, then goes at most two levels down the inner chain.
        /// Each level is written only when its parent's message contains "inner" in any letter
        /// case. For example, a message such as "See the inner exception for details" causes the
        /// first inner exception to be logged as well.
        /// </summary>
        private static void RegistarEvento(string formulario, Exception excepcion, EventLogEntryType tipoError)
        {
            string logName = "Application";
            string source = "TORVOVEX-SERVICE";

            if (!EventLog.SourceExists(source))
                EventLog.CreateEventSource(source, logName);

            using (EventLog elog = new EventLog())
            {
                elog.Source = source;

                elog.WriteEntry(formulario + "\n\n Mensaje error:" + excepcion.Message +
                                "\n\nPila error:" + excepcion.StackTrace,
                                tipoError);

                // The lowercasing makes the "inner" match case-insensitive, and the first
                // condition keeps the inner dereference from failing.
                if (excepcion.InnerException != null && excepcion.Message.ToLower().Contains("inner"))
                    elog.WriteEntry(formulario + "\n\n Mensaje error:" + excepcion.InnerException.Message +
                                "\n\nPila error:" + excepcion.InnerException.StackTrace,
                                tipoError);

                // This guard is needed because the next check reads InnerException.InnerException,
                // which would throw if the first level were null.
                if (excepcion.InnerException != null)
                {
                    if (excepcion.InnerException.InnerException != null && excepcion.InnerException.Message.ToLower().Contains("inner"))
                        elog.WriteEntry(formulario + "\n\n Mensaje error:" + excepcion.InnerException.InnerException.Message +
                                    "\n\nPila error:" + excepcion.InnerException.InnerException.StackTrace,
                                    tipoError);
                }
            }
        }

        #endregion

    }
}

/*
 * Joins the messages of an exception and of every inner exception, outermost first, with no
 * separator.
 */
using System;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers
{
    public static class Extensions
    {
        public static string GetAllMessages(this Exception exp)
        {
            string messages = string.Empty;
            Exception ex = exp;

            // A do-while reads the outer exception before any check, so a null argument throws.
            do
            {
                messages += string.IsNullOrEmpty(ex.Message) ? string.Empty : ex.Message;
                ex = ex.InnerException;
            } while (ex != null);

            return messages;
   }
    }
}

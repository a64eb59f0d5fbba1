/*
 * Contract for recording an exception object that callers pass in.
 */
using System;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Repositories
{
    public interface ILogger
    {
        void LogException(Exception ex);
    }
}

/*
 * Contract for running a caller-supplied function and returning its result of type T.
 */
using System;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Handlers
{
    public interface IExceptionHandler
    {
        T FromUnsafeFunction<T>(Func<T> unsafeFunction);
    }
}

/*
 * Runs a caller-supplied function and, if it throws, logs the exception and returns the result
 * type's default value in its place, so callers test for null or zero instead of catching.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Handlers;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Repositories;
using System;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers
{
    public class ExceptionHandler : IExceptionHandler
    {
        private readonly ILogger _logger;

        public ExceptionHandler(ILogger logger)
        {
            _logger = logger;
        }

        public T FromUnsafeFunction<T>(Func<T> unsafeFunction)
        {
            try
            {
                return unsafeFunction.Invoke();
            }
            catch (Exception exception)
            {
                _logger.LogException(exception);
            }

            // Only reached after a logged exception: null for reference types, zero or its
            // equivalent for value types.
            return default(T);
        }
    }
}

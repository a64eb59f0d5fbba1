/*
 * Creates a product from a name in three steps: it checks the name with the validator, builds the
 * entity with the factory, and stores it through the repository inside the exception handler. The
 * result is null when the name is invalid, and also when storage throws, because the handler then
 * returns default.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Handlers;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Managers;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Repositories;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Validators;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Factories;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Managers
{
    public class ProductManager : IProductManager
    {
        private readonly IExceptionHandler _exceptionHandler;
        private readonly IProductValidator _productValidator;
        private readonly IProductRepository _productRepository;
        private readonly IProductFactory _productFactory;

        public ProductManager(
            IExceptionHandler exceptionHandler,
            IProductValidator productValidator,
            IProductRepository productRepository,
            IProductFactory productFactory)
        {
            _exceptionHandler = exceptionHandler;
            _productValidator = productValidator;
            _productRepository = productRepository;
            _productFactory = productFactory;
        }

        public Product Add(string name)
        {
            // An invalid name stops here, before the factory or the repository is called.
            if (!_productValidator.IsValidName(name)) return null;
            Product product = _productFactory.Create(name);
            // Only the repository call is wrapped, so its exceptions are logged and become null.
            // Exceptions from the factory propagate to the caller.
            return _exceptionHandler.FromUnsafeFunction(() => _productRepository.Create(product));
        }
    }
}

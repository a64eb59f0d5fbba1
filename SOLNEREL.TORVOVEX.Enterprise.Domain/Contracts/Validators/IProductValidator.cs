/*
 * Extends the generic validator for products with a separate check on a name string alone.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Validators
{
    public interface IProductValidator : IValidator<Product>
    {
        bool IsValidName(string name);
    }
}

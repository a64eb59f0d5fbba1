/*
 * Decides whether a Product passes validation: the product must be non-null and have a Name that
 * is neither null nor empty.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Validators;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Validators
{
    public class ProductValidator : IProductValidator
    {
        public bool IsValidName(string name)
        {
            // A whitespace-only name such as " " passes, because only null and empty strings are
            // rejected.
            if (string.IsNullOrEmpty(name)) return false;
            return true;
        }

        public bool IsValid(Product entity)
        {
            if (entity == null) return false;
            if (!IsValidName(entity.Name)) return false;
            return true;
        }
    }
}

using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Repositories
{
    /// <summary>
    /// Define the contract for the product data access layer.
    /// </summary>
    public interface IProductRepository
    {
        /// <summary>
        /// Stores the given product and returns the product as created.
        /// </summary>
        Product Create(Product product);
    }
}

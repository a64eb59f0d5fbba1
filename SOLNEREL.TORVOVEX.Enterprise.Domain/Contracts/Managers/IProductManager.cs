using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Managers
{
    /// <summary>
    /// Define the contract for the product business logic layer.
    /// </summary>
    public interface IProductManager
    {
        /// <summary>
        /// Creates and stores a product from a name, returning the result.
        /// </summary>
        Product Add(string name);
    }
}

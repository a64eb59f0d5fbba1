using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Factories
{
    /// <summary>
    /// Define the contract for the product factory.
    /// </summary>
    public interface IProductFactory
    {
        /// <summary>
        /// Builds a product from a name alone; any check of that name is left to the
        /// implementation.
        /// </summary>
        Product Create(string name);
    }
}

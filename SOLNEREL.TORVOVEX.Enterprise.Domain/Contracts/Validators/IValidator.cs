/*
 * Generic contract answering whether one entity of type T is valid.
 */
namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Contracts.Validators
{
    public interface IValidator<T>
    {
        bool IsValid(T entity);
    }
}

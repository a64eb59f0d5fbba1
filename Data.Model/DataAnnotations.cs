/*
 * Empty internal class with no members or behavior.
 */
namespace Data.Model
{
    internal class DataAnnotations
    {

    }
}

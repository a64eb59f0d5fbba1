/*
 * Declares an empty internal class that holds no members or behavior.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    internal class DataAnnotationsDTO
    {
    }
}

/*
 * Product record holding a Guid identifier, a name and a price expressed as a Money value.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Values;
using System;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    public class Product
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Money Price { get; set; }
    }
}

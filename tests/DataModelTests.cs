/*
 * Checks that the context exposes exactly 46 DbSet properties and that each one can be enumerated
 * to a list. Enumerating a set runs a query against its table.
 */
using System.Collections;
using System.Data.Entity;
using System.Linq;
using Data.Model;
using Xunit;

namespace Tests
{
    public class DataModelTests
    {
        [Fact]
        public void EverySetOfTheContextMapsToItsTable()
        {
            using (var db = new KitIXVONOEntities())
            {
                var sets = typeof(KitIXVONOEntities).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).ToList();
                Assert.Equal(46, sets.Count);
                foreach (var set in sets)
                    ((IEnumerable)set.GetValue(db)).Cast<object>().ToList();
            }
        }
    }
}

/*
 * Checks that FieldType.All maps DbType.Int32 to "int" for MySql and "integer" for PostgreSql, and
 * returns the same list instance on each read.
 */
using System.Data;
using Model;
using Xunit;

namespace Tests
{
    public class FieldTypeTests
    {
        [Fact]
        public void AllReadsEveryDatabaseFileOnce()
        {
            FieldType int32 = FieldType.All.Find(x => x.DbType == DbType.Int32);
            Assert.Equal("int", int32.Properties["MySql"]);
            Assert.Equal("integer", int32.Properties["PostgreSql"]);
            Assert.Same(FieldType.All, FieldType.All);
        }
    }
}

using System;
using System.Data;
using System.IO;
using Model;
using Xunit;

namespace Tests
{
    public class FieldTypeTests
    {
        [Fact]
        public void AllReadsEveryDatabaseFileOnce()
        {
            string bad = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DbType", "Bad.xml");
            File.WriteAllText(bad, "<items><item DbType=\"Int32\" Value=\"int\" /><item DbType=\"Int32\" Value=\"int\" /></items>");
            try
            {
                Assert.Throws<ArgumentException>(() => FieldType.All);
            }
            finally
            {
                File.Delete(bad);
            }
            FieldType int32 = FieldType.All.Find(x => x.DbType == DbType.Int32);
            Assert.False(int32.Properties.ContainsKey("Bad"));
            Assert.Equal("int", int32.Properties["MySql"]);
            Assert.Equal("integer", int32.Properties["PostgreSql"]);
            Assert.Same(FieldType.All, FieldType.All);
        }
    }
}

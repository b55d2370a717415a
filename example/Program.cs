using System;
using Model;

namespace Example
{
    class Program
    {
        static void Main()
        {
            // One line a mapping: the DbType, the database, its column type.
            foreach (FieldType type in FieldType.All)
            {
                foreach (var property in type.Properties)
                {
                    Console.WriteLine("{0}\t{1}\t{2}", type.DbType, property.Key, property.Value);
                }
            }
        }
    }
}

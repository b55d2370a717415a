using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Data;

namespace Model
{
    /// <summary>
    /// 字段物理类型
    /// </summary>
    public class FieldType
    {
        public FieldType()
        {
            Properties = new Dictionary<string, string>();
        }

        /// <summary>
        /// 属性
        /// </summary>
        public DbType DbType { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        public Dictionary<string, string> Properties { get; set; }

        private static List<FieldType> _all = null;
        /// <summary>
        /// 所有数据库类型
        /// </summary>
        public static List<FieldType> All
        {
            get
            {
                // The list is kept from the first access that loads every file; later changes
                // to the files are not seen.
                if (_all == null)
                {
                    List<FieldType> all = new List<FieldType>();
                    // Each XML file in the DbType folder under the startup path is one database.
                    // Its name without the extension becomes the Properties key, so "MySql.xml"
                    // gives the key "MySql".
                    foreach (string xmlpath in Directory.GetFiles(System.Windows.Forms.Application.StartupPath+"\\\\DbType", "*.xml"))
                    {
                        FileInfo file = new FileInfo(xmlpath);
                        XmlDocument doc = new XmlDocument();
                        doc.Load(xmlpath);
                        XmlNode root = doc.SelectSingleNode("items");
                        foreach (XmlNode dom_item in root.SelectNodes("item"))
                        {
                            // Parsing ignores case, but a name that is not a DbType member throws,
                            // as does a missing attribute.
                            DbType dbType = (DbType)Enum.Parse(typeof(DbType), dom_item.Attributes["DbType"].Value.Trim(), true);
                            string Value = dom_item.Attributes["Value"].Value.Trim();
                            // Items with the same DbType from different files are merged into one
                            // FieldType, one Properties entry per file.
                            FieldType item = all.Find(x => x.DbType == dbType);
                            if (item == null)
                            {
                                item = new FieldType();
                                all.Add(item);
                            }
                            item.DbType = dbType;
                            // Throws if one file lists the same DbType twice, because the key
                            // already exists. A file name with no dot makes LastIndexOf return -1,
                            // and Remove throws.
                            item.Properties.Add(file.Name.Remove(file.Name.LastIndexOf(".")), Value);
                        }
                    }
                    _all = all;
                }
                return _all;
            }
        }
    }
    public enum DatabaseTypes
    {
        /// <summary>
        /// Microsoft Access
        /// </summary>
        Access = 0,
        /// <summary>
        /// Sql Server 2000
        /// </summary>
        Sql2000 = 1,
        /// <summary>
        /// Sql Server 2005
        /// </summary>
        Sql2005 = 2,
        /// <summary>
        /// MySql
        /// </summary>
        MySql = 3,
        /// <summary>
        /// Oracle
        /// </summary>
        Oracle = 4,
        /// <summary>
        /// SQLite
        /// </summary>
        SQLite = 5,
        /// <summary>
        /// Ase
        /// </summary>
        Ase = 6,
        /// <summary>
        /// DB2
        /// </summary>
        DB2 = 7,
        /// <summary>
        /// PostgreSql
        /// </summary>
        PostgreSql = 8
    }
}

/*
 * The sensor, material and unit code tables, which GlobalVariables deserializes once from the
 * program's base directory.
 */
using System.Collections.Generic;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 压头, 材料和单位的编码表, 读自 LookupTables.xml
    /// </summary>
    public class LookupTables
    {
        /// <summary>
        /// Only a file name. GlobalVariables joins it to the base directory, not the working
        /// directory.
        /// </summary>
        public const string FileName = "LookupTables.xml";

        public List<LookupTableItem> Sensors { get; set; }

        public List<LookupTableItem> Materials { get; set; }

        public List<LookupTableItem> Units { get; set; }
    }
}

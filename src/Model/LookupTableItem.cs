/*
 * One entry of a lookup table: a numeric key and its display name.
 */
namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 编码表的一项: 编号及其名称
    /// </summary>
    public class LookupTableItem
    {
        public int ItemKey { get; set; }

        public string ItemValue { get; set; }
    }
}

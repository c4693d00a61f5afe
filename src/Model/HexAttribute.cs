/*
 * Marks a Communicator property whose answer field Parse reads as a hexadecimal int. With false,
 * the raw text is kept.
 */
using System;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 字段在通讯报文中以十六进制表示
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HexAttribute : Attribute
    {
        public HexAttribute(bool isHex)
        {
            this.IsHex = isHex;
        }

        public bool IsHex { get; private set; }
    }
}

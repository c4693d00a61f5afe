/*
 * Sets a Communicator property's field width in characters. Parse reads the fields one after
 * another in declaration order, so these widths fix each field's offset.
 */
using System;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 字段在通讯报文中所占的字符数
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MaxLengthAttribute : Attribute
    {
        public MaxLengthAttribute(int length)
        {
            this.Length = length;
        }

        public int Length { get; private set; }
    }
}

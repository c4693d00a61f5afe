using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Gartatia.Hardness.BLL;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 通讯记录的基类: 发送请求, 按字段宽度解析应答
    /// </summary>
    public abstract class Communicator
    {
        public delegate void QueryCompletedHandler();

        /// <summary>
        /// Raised after the properties have been filled from Response.
        /// </summary>
        public event QueryCompletedHandler OnQueryCompleted;

        public string Request { get; set; }

        public string Response { get; set; }

        public int Length { get; set; }

        /// <summary>
        /// Sends Request, carrying this record's GroupId and MeasureId in hex at characters 4-5
        /// and 6-8, and fills the record from the answer.
        /// </summary>
        public void Query()
        {
            string request = this.Request;
            PropertyInfo groupId = this.GetType().GetProperty("GroupId");
            PropertyInfo measureId = this.GetType().GetProperty("MeasureId");
            if (groupId != null && measureId != null)
            {
                request = request.Substring(0, 3) + ((int)groupId.GetValue(this)).ToString("X2")
                    + ((int)measureId.GetValue(this)).ToString("X3") + request.Substring(8);
            }
            this.Parse(SerialPortHelper.CreateInstance().Send(request));
        }

        /// <summary>
        /// Fills the properties in declaration order, each [MaxLength] characters wide; [Hex(true)]
        /// ones are read as hexadecimal int, the rest keep the raw text.
        /// </summary>
        public void Parse(string response)
        {
            this.Response = response;
            int index = 0;
            foreach (PropertyInfo property in this.GetType().GetProperties().OrderBy(p => p.MetadataToken))
            {
                MaxLengthAttribute maxLength = (MaxLengthAttribute)Attribute.GetCustomAttribute(property, typeof(MaxLengthAttribute));
                if (maxLength == null)
                    continue;
                string text = response.Substring(index, maxLength.Length);
                HexAttribute hex = (HexAttribute)Attribute.GetCustomAttribute(property, typeof(HexAttribute));
                if (hex != null && hex.IsHex)
                    property.SetValue(this, int.Parse(text, NumberStyles.HexNumber));
                else
                    property.SetValue(this, text);
                index += maxLength.Length;
            }
            if (this.OnQueryCompleted != null)
                this.OnQueryCompleted();
        }
    }
}

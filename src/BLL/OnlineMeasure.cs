using System;
using Gartatia.Hardness.Model;

namespace Gartatia.Hardness.BLL
{
    /// <summary>
    /// A value that the tester prints by itself, in MeasureData's 16-character layout.
    /// </summary>
    public class OnlineMeasure
    {
        public int ParsedValue { get; set; }

        /// <summary>
        /// When the line arrived.
        /// </summary>
        public DateTime ParsedMeasureTime { get; set; }

        public virtual OnlineMeasure Parse(string receiveData)
        {
            MeasureData data = new MeasureData();
            data.Parse(receiveData);
            this.ParsedValue = data.Value;
            this.ParsedMeasureTime = DateTime.Now;
            return this;
        }
    }
}

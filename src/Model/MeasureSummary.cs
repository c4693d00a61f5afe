/*
 * One grid row, which frmContainer.ReadMeasure builds from a measure's data, time and procedure
 * records. The row is named by its group and measure numbers, both counted from 1.
 */
using System;
using System.Collections.Generic;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 主表格的一行: 一条测量记录
    /// </summary>
    public class MeasureSummary
    {
        public MeasureSummary()
        {
            // Starts as an empty list, not null. ReadMeasure adds no history to it and sets no
            // Note.
            this.MeasureHistories = new List<MeasureHistory>();
        }

        public int GroupId { get; set; }

        public int MeasureId { get; set; }

        public int SensorId { get; set; }

        public int MaterialId { get; set; }

        public int UnitId { get; set; }

        public int Value { get; set; }

        public DateTime MeasureTime { get; set; }

        public int Procedure { get; set; }

        public string Note { get; set; }

        public List<MeasureHistory> MeasureHistories { get; set; }
    }
}

/*
 * One measurement or remeasurement of a record: its time, value, procedure, note, and whether it
 * is the record's final value.
 */
using System;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 一条测量记录的一次(重新)测量
    /// </summary>
    public class MeasureHistory
    {
        public int MeasureHistoryId { get; set; }

        public DateTime MeasureTime { get; set; }

        public int Value { get; set; }

        public int Procedure { get; set; }

        public string Note { get; set; }

        public bool IsFinalValue { get; set; }
    }
}

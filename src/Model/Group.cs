/*
 * Maps one measurement group's reply from the device. The constructor sets the request and
 * response frames and a Length of 16, which equals the sum of the MaxLength values on the fields
 * (3+2+3+3+4+1). It also subscribes a handler that rebuilds Measures each time OnQueryCompleted
 * fires.
 */
using System.Collections.Generic;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 代表指定测量组的记录信息的映射类
    /// </summary>
    public class Group : Communicator
    {
        public Group()
        {
            this.Request = "P0201000T000000\n";
            this.Response = "P0201000T000064\n";
            this.Length = 16;
            this.Measures = new List<Measure>();
            // Each Group subscribes its own handler, so every instance resizes its own Measures
            // list after its own query.
            this.OnQueryCompleted += new QueryCompletedHandler(Group_OnQueryCompleted);
        }

        private void Group_OnQueryCompleted()
        {
            // A new list replaces the old one, so Measure objects from an earlier query are
            // dropped; with DataCount 0 or negative the loop never runs and the list stays empty.
            this.Measures = new List<Measure>();
            for (int i = 0; i < this.DataCount; i++)
            {
                Measures.Add(new Measure());
            }
        }

        public List<Measure> Measures { get; set; }

        /// <summary>
        /// 响应数据类型
        /// </summary>
        [MaxLength(3)]
        public string QueryType { get; set; }

        /// <summary>
        /// 主录号
        /// </summary>
        [MaxLength(2)]
        [Hex(true)]
        public int GroupId { get; set; }

        /// <summary>
        /// 子录号
        /// </summary>
        [MaxLength(3)]
        [Hex(true)]
        public int MeasureId { get; set; }

        /// <summary>
        /// 二代原始子录号
        /// </summary>
        [MaxLength(3)]
        public string MeasureString { get; set; }

        /// <summary>
        /// 数据个数
        /// </summary>
        [MaxLength(4)]
        [Hex(true)]
        public int DataCount { get; set; }

        /// <summary>
        /// 列尾
        /// </summary>
        [MaxLength(1)]
        public string Terminator { get; set; }
    }
}

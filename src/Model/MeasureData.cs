namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 代表指定测量记录的测量相关信息的映射类
    /// </summary>
    public class MeasureData : Communicator
    {
        public MeasureData()
        {
            // The field widths add up to 3+2+3+1+1+1+4+1 = 16, equal to Length. When a MaxLength
            // changes, keep that sum in step with Length.
            this.Request = "P0201001R000000\n";
            this.Response = "P02010011230987\n";
            this.Length = 16;
        }

        /// <summary>
        /// 响应数据类型
        /// </summary>
        [MaxLength(3)]
        public string QueryType { get; set; }

        /// <summary>
        /// 主录号
        /// </summary>
        [Hex(true)]
        [MaxLength(2)]
        public int GroupId { get; set; }

        /// <summary>
        /// 子录号
        /// </summary>
        [Hex(true)]
        [MaxLength(3)]
        public int MeasureId { get; set; }

        /// <summary>
        /// 压头编号
        /// </summary>
        [Hex(true)]
        [MaxLength(1)]
        public int SensorId { get; set; }

        /// <summary>
        /// 材料编号
        /// </summary>
        [Hex(true)]
        [MaxLength(1)]
        public int MaterialId { get; set; }

        /// <summary>
        /// 单位编号
        /// </summary>
        [MaxLength(1)]
        [Hex(true)]
        public int UnitId { get; set; }

        /// <summary>
        /// 测量值
        /// </summary>
        [Hex(true)]
        [MaxLength(4)]
        public int Value { get; set; }

        /// <summary>
        /// 列尾
        /// </summary>
        [MaxLength(1)]
        public string Terminator { get; set; }
    }
}

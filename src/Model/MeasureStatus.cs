namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 代表测量记录的状态信息的映射类
    /// </summary>
    public class MeasureStatus : Communicator
    {
        public MeasureStatus()
        {
            // Unlike the other records, the placeholder here is two characters wide. The widths
            // still add up to 3+2+3+2+1+4+1 = 16, equal to Length.
            this.Request = "P0201001D000000\n";
            this.Response = "P0201001SM10321\n";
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
        /// 占位符
        /// </summary>
        [MaxLength(2)]
        public string Placeholder { get; set; }

        /// <summary>
        /// 状态类型
        /// </summary>
        [Hex(true)]
        [MaxLength(1)]
        public int StatusCode { get; set; }

        /// <summary>
        /// 与状态有关的数据值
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

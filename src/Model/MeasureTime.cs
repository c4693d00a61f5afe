namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 代表指定测量记录的时间信息的映射类
    /// </summary>
    public class MeasureTime : Communicator
    {
        public MeasureTime()
        {
            // The widths are 3+2+3 for the header, 1 for the placeholder, six single characters
            // for year through second and 1 for the terminator: 16 in all, equal to Length. The
            // date and time parts are kept as one-character strings, not numbers.
            this.Request = "P0201001T000000\n";
            this.Response = "P0201001S123456\n";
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
        [MaxLength(1)]
        public string Placeholder { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        [MaxLength(1)]
        public string Year { get; set; }

        /// <summary>
        /// 月份
        /// </summary>
        [MaxLength(1)]
        public string Month { get; set; }

        /// <summary>
        /// 日
        /// </summary>
        [MaxLength(1)]
        public string Day { get; set; }

        /// <summary>
        /// 时
        /// </summary>
        [MaxLength(1)]
        public string Hour { get; set; }

        /// <summary>
        /// 分
        /// </summary>
        [MaxLength(1)]
        public string Minute { get; set; }

        /// <summary>
        /// 秒
        /// </summary>
        [MaxLength(1)]
        public string Second { get; set; }

        /// <summary>
        /// 列尾
        /// </summary>
        [MaxLength(1)]
        public string Terminator { get; set; }
    }
}

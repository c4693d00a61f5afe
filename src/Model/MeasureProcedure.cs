namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 代表指定测量记录的采样信息的映射类
    /// </summary>
    public class MeasureProcedure : Communicator
    {
        public MeasureProcedure()
        {
            // The field widths add up to 3+2+3+1+3+1+2+1 = 16, equal to Length. SampleId,
            // ProcedureId and OperatorId take 3, 1 and 2 characters, in that order.
            this.Request = "P0201001P000000\n";
            this.Response = "P0201001S001101\n";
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
        /// 占位符
        /// </summary>
        [MaxLength(1)]
        public string Placeholder { get; set; }

        /// <summary>
        /// 采样序列号
        /// </summary>
        [MaxLength(3)]
        [Hex(true)]
        public int SampleId { get; set; }

        /// <summary>
        /// 测量识别号
        /// </summary>
        [MaxLength(1)]
        [Hex(true)]
        public int ProcedureId { get; set; }

        /// <summary>
        /// 测量人编号
        /// </summary>
        [MaxLength(2)]
        [Hex(true)]
        public int OperatorId { get; set; }

        /// <summary>
        /// 列尾
        /// </summary>
        [MaxLength(1)]
        public string Terminator { get; set; }
    }
}

namespace MyDataGridView
{
    /// <summary>
    /// 页脚列的统计类别
    /// </summary>
    public enum StatisticsTypes
    {
        /// <summary>
        /// 不统计，显示预置文本
        /// </summary>
        None,
        /// <summary>
        /// 合计
        /// </summary>
        Sum,
        /// <summary>
        /// 计数
        /// </summary>
        Count,
        /// <summary>
        /// 平均值
        /// </summary>
        Average
    }
}

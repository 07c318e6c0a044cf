namespace Bridedex.iWCS.Model
{
    /// <summary>
    /// 任务明细动作
    /// </summary>
    public class TN_I_TASK_DTL_ACTION
    {
        /// <summary>
        /// 状态：0 = 等待条件，1 = 条件已满足（由监视设备者设置，这里是调用方），2 = 回调已执行
        /// </summary>
        public int STATE { get; set; }
    }
}

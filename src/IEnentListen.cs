using Bridedex.iWCS.Model;

namespace Bridedex.iWCS.Interface
{
    /// <summary>
    /// 事件监听接口：检测任务明细动作的条件，并执行其回调
    /// </summary>
    public interface IEnentListen
    {
        /// <summary>
        /// 动作的条件是否已满足
        /// </summary>
        bool MonitorProcess(TN_I_TASK_DTL_ACTION model);

        /// <summary>
        /// 执行动作的回调
        /// </summary>
        void EventCallbacks(TN_I_TASK_DTL_ACTION model);
    }
}

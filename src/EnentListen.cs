/*
 * Implements the listener interface over an action's STATE: the check reports the condition met
 * only at 1, and the callback moves STATE to 2, so a later check returns false.
 */
using Bridedex.iWCS.Interface;
using Bridedex.iWCS.Model;

namespace Bridedex.iWCS.Factroy
{
    /// <summary>
    /// 事件监听实现类
    /// </summary>
    public class EnentListen : IEnentListen
    {
        /// <summary>
        /// 条件已满足时返回 true（STATE == 1）
        /// </summary>
        public bool MonitorProcess(TN_I_TASK_DTL_ACTION model)
        {
            return model.STATE == 1;
        }

        /// <summary>
        /// 记录回调已执行（STATE = 2）
        /// </summary>
        public void EventCallbacks(TN_I_TASK_DTL_ACTION model)
        {
            model.STATE = 2;
        }
    }
}

/*
 * Polls a factory-created listener until it reports that the current action model's condition is
 * met, then raises OnUserRequest once. The constructor creates a UserEventMonitor that subscribes
 * the callback, so each instance has a handler before StartListening runs. StartListening moves
 * the polling loop onto a thread-pool task, and every poll reads CurrActionModel.
 */
using System;
using Bridedex.iWCS.Interface;
using Bridedex.iWCS.Factroy;
using System.Threading;
using Bridedex.iWCS.Model;
using System.Threading.Tasks;

namespace Bridedex.iWCS.Event
{
    /// <summary>
    /// 事件监听处理委托实现类
    /// </summary>
    public class EventDelegate : IDisposable
    {
        //定义事件监听处理委托
        public delegate void UserRequest(object sender, EventArgs e);

        private IEnentListen eventListen;

        // 实例化自定义一个空事件
        public event UserRequest OnUserRequest;

        public string Parameter1 { get; set; }

        public string Parameter2 { get; set; }

        public string Parameter3 { get; set; }

        public TN_I_TASK_DTL_ACTION CurrActionModel { get; set; }

        /// <summary>
        /// Milliseconds to wait between unsuccessful polls; for example, 1000 gives roughly one
        /// check per second.
        /// </summary>
        public int iSleep = 1000;

        public EventDelegate()
        {
            eventListen = (IEnentListen)DataAccess.CreateEnentListen();
            new UserEventMonitor(this);
        }

        ~EventDelegate()
        {
            // The finalizer passes false, so Dispose(bool) returns without doing anything.
            Dispose(false);
        }

        #region IDisposable 成员
        /// <summary>
        /// 释放所有资源 
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            // Must free any resources here
            GC.Collect();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region 事件监听方式，触发OnUserRequest事件后，会发起事件检测

        public async Task StartListening()
        {
            await Task.Run(Process);
        }

        private void Process()
        {
            // Loops until MonitorProcess returns true, so the event fires at most once per call,
            // after which the task completes.
            while (true)
            {
                if (eventListen.MonitorProcess(CurrActionModel))
                {
                    if (OnUserRequest != null)
                    {
                        OnUserRequest(this, new EventArgs());
                    }
                    break;
                }
                else
                {
                    Thread.Sleep(iSleep);
                }
            }
        }

        #endregion
    }
}

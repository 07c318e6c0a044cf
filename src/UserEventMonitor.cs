/*
 * Attaches a handler to an EventDelegate's OnUserRequest that passes its CurrActionModel to a
 * factory-created listener's EventCallbacks, then disposes it.
 */
using System;
using Bridedex.iWCS.Interface;
using Bridedex.iWCS.Factroy;

namespace Bridedex.iWCS.Event
{
    //声明一个类，该类订阅事件。
    public class UserEventMonitor
    {
        private IEnentListen eventListen;

        //附加事件处理程序方法
        public UserEventMonitor(EventDelegate cem)
        {
            //订阅事件。cem是被监听的对象。
            cem.OnUserRequest += delegate(object sender, EventArgs e)
            {
                eventListen.EventCallbacks(cem.CurrActionModel);
                cem.Dispose();
            };

            // Assigned after subscribing; the handler reads it only when the event fires.
            eventListen = (IEnentListen)DataAccess.CreateEnentListen();
        }

        //自定义的响应方法。
        public void ShowMessage(object sender, EventArgs e)
        {
            Console.WriteLine("hello word!!");
        }
    }
}

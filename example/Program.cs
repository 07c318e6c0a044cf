/*
 * Runs two listeners side by side on separate action models, then sets each model's STATE to 1 in
 * turn and awaits that model's listener before printing both states.
 */
using System;
using System.Threading.Tasks;
using Bridedex.iWCS.Event;
using Bridedex.iWCS.Model;

namespace Bridedex.iWCS.Example
{
    /// <summary>
    /// 示例：两个动作各自监听，条件满足后执行回调
    /// </summary>
    public class Program
    {
        public static async Task Main()
        {
            TN_I_TASK_DTL_ACTION first = new TN_I_TASK_DTL_ACTION();
            TN_I_TASK_DTL_ACTION second = new TN_I_TASK_DTL_ACTION();
            // Both listeners are started before either STATE changes, so the second keeps running
            // while the first finishes.
            Task firstListening = Listen(first);
            Task secondListening = Listen(second);

            // 设备报告条件已满足
            first.STATE = 1;
            await firstListening;
            Console.WriteLine("first STATE = " + first.STATE + ", second STATE = " + second.STATE);

            second.STATE = 1;
            await secondListening;
            Console.WriteLine("first STATE = " + first.STATE + ", second STATE = " + second.STATE);
        }

        private static Task Listen(TN_I_TASK_DTL_ACTION action)
        {
            EventDelegate ed = new EventDelegate();
            ed.CurrActionModel = action;
            ed.iSleep = 100;
            return ed.StartListening();
        }
    }
}

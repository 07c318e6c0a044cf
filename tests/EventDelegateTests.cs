/*
 * Tests EventDelegate with xUnit: one checks that listening stays pending while STATE is 0 and
 * finishes with STATE 2 once it is 1; the other captures console output from a subscribed handler.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Bridedex.iWCS.Event;
using Bridedex.iWCS.Model;
using Xunit;

namespace Bridedex.iWCS.Tests
{
    /// <summary>
    /// 事件监听的测试
    /// </summary>
    public class EventDelegateTests
    {
        [Fact]
        public async Task StartListening_RunsCallbacksOnlyOnceConditionHolds()
        {
            TN_I_TASK_DTL_ACTION action = new TN_I_TASK_DTL_ACTION();
            EventDelegate ed = new EventDelegate();
            ed.CurrActionModel = action;
            ed.iSleep = 5;

            Task listening = ed.StartListening();
            // The 100 ms pause gives the listener time to run before checking it has not
            // completed.
            await Task.Delay(100);
            Assert.False(listening.IsCompleted);
            Assert.Equal(0, action.STATE);

            action.STATE = 1;
            // WaitAsync caps the wait at five seconds, so a listener that never finishes fails the
            // test rather than hanging it.
            await listening.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Equal(2, action.STATE);
        }

        [Fact]
        public async Task ShowMessage_PrintsWhenConditionHolds()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                EventDelegate ed = new EventDelegate();
                ed.CurrActionModel = new TN_I_TASK_DTL_ACTION { STATE = 1 };
                ed.OnUserRequest += new UserEventMonitor(ed).ShowMessage;

                await ed.StartListening().WaitAsync(TimeSpan.FromSeconds(5));
            }
            finally
            {
                // Restoring the console in finally keeps later tests writing to it even if the
                // wait throws.
                Console.SetOut(console);
            }
            Assert.Equal("hello word!!" + Environment.NewLine, output.ToString());
        }
    }
}

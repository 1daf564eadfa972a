/*
 * Checks that the JSON reply escapes its text and ends with 0x03, and that disposing a task queue
 * returns while its worker is held with 100 tasks still waiting.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace VSTO_WD_Remote.Tests
{
    public class ReplyAndQueueTests
    {
        [Fact]
        public void ReturnJsonEscapesQuotesBackslashesAndLineBreaks()
        {
            // Quotes, a backslash, CR and LF must survive a JSON round trip, and no raw CR may
            // appear in the text.
            PPTRemoteReturn ret = new PPTRemoteReturn { Name = "a \"b\" C:\\d.pptx", SpeakerNote = "one\rtwo\n", Command = "x\"" };
            string json = ret.ReturnJSON();
            Assert.EndsWith("\x03", json);
            Assert.DoesNotContain("\r", json);
            Dictionary<string, object> reply = AddInTests.Parse(json.TrimEnd('\x03'));
            Assert.Equal(ret.Name, reply["PPTName"]);
            Assert.Equal(ret.SpeakerNote, reply["SpeakerNotes"]);
            Assert.Equal(ret.Command, ((Dictionary<string, object>)reply["LastCommand"])["Command"]);
        }

        /// <summary>
        /// A queue whose worker starts consuming only once the exit signal has been offered.
        /// </summary>
        private class HeldQueue : TaskQueue<string>
        {
            private readonly ManualResetEvent exitOffered = new ManualResetEvent(false);

            public HeldQueue() : base(1)
            {
            }

            protected override void Consume()
            {
                // Holds the single worker until a null task has been enqueued, so nothing is
                // consumed before Dispose runs.
                exitOffered.WaitOne();
                base.Consume();
            }

            public override void EnqueueTask(string task)
            {
                base.EnqueueTask(task);
                // A null task is what this queue takes as the exit signal.
                if (task == null) exitOffered.Set();
            }
        }

        [Fact]
        public async Task DisposeEndsTheWorkersOfAFullQueue()
        {
            HeldQueue queue = new HeldQueue();
            for (int i = 0; i < 100; i++) queue.EnqueueTask("task " + i);
            Task dispose = Task.Run(() => queue.Dispose());
            // WhenAny returns the dispose task only if it finishes within the ten-second delay.
            Assert.Same(dispose, await Task.WhenAny(dispose, Task.Delay(10000)));
        }
    }
}

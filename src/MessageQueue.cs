/*
 * Runs a fixed number of worker threads that print each queued Message to the console. Stop is the
 * base Dispose, which queues one null per worker so that each Consume loop returns.
 */
using System;
using System.Threading;

namespace VSTO_WD_Remote
{
    public class MessageQueue : TaskQueue<Message>
    {
        public MessageQueue(int workerCount) : base(workerCount)
        {

        }

        public void Stop()
        {
            Dispose();
        }

        protected override void Consume()
        {
            while (true)
            {
                Message msg;
                lock (locker)
                {
                    while (taskQ.Count == 0) Monitor.Wait(locker);
                    msg = taskQ.Dequeue();
                }

                if (msg == null) return;
                Console.WriteLine(msg);
                Console.WriteLine();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Threading;

namespace VSTO_WD_Remote
{
    /// <summary>
    /// Producer/consumer queue:
    /// Worker threads execute each task.
    /// </summary>
    public class TaskQueue<T> : IDisposable where T : class
    {
        protected object locker;
        Thread[] workers;
        protected Queue<T> taskQ;

        /// <summary>
        /// Starts workerCount consumer threads at once, so the queue can be consumed before the
        /// caller returns.
        /// </summary>
        public TaskQueue(int workerCount)
        {
            this.locker = new object();

            // Create and start a separate thread for each worker
            this.taskQ = new Queue<T>();
            workers = new Thread[workerCount];
            for (int i = 0; i < workerCount; i++)
                (workers[i] = new Thread(Consume)).Start();
        }

        /// <summary>
        /// Blocks until every worker has dequeued its null and returned.
        /// </summary>
        public void Dispose()
        {
            // Enqueue one null task per worker to make each exit.
            foreach (Thread worker_thread in workers) EnqueueTask(null);

            // Wait for workers to finish
            foreach (Thread worker_thread in workers) worker_thread.Join();
        }

        public virtual void EnqueueTask(T task)
        {
            lock (locker)
            {
                // When the queue holds 100 items a task is dropped without notice; the null exit
                // signal is always queued, so Dispose can't hang on a full queue.
                if (task == null || this.taskQ.Count < 100) // limit number of object in the queue 
                    this.taskQ.Enqueue(task);
                // PulseAll rather than Pulse, since all workers wait on the same lock.
                Monitor.PulseAll(locker);
            }
        }

        protected virtual void Consume()
        {
            while (true)
            {
                T task;
                lock (locker)
                {
                    while (this.taskQ.Count == 0) Monitor.Wait(this.locker);
                    task = taskQ.Dequeue();
                }

                if (task == null) return;
                Console.WriteLine(task);
                Console.WriteLine();
            }
        }

    }
}

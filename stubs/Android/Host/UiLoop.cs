// Part of the headless device that stands in for Android: the UI thread and its message queue
// (the Looper of the main thread), with a SynchronizationContext so `await` comes back to it.
// Time is virtual: delayed messages run when the device clock reaches them (`wait N`).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.Host
{
    /// <summary>
    /// Messages run one at a time on a background thread named main, earliest due time first and in
    /// posting order on ties, with the queue and the running flag guarded by gate; Invoke, Send and
    /// Settle let other threads hand work over and wait for it.
    /// </summary>
    internal sealed class UiLoop : SynchronizationContext
    {
        sealed class Msg
        {
            public long Due;
            public long Seq;
            public Action Run;
            public object Owner;
            public int What;
        }

        readonly object gate = new object();
        readonly List<Msg> queue = new List<Msg>();
        readonly Thread thread;
        long clock;
        long seq;
        int pendingOps;
        bool running;
        bool stopped;

        public Action<Exception> Crash;

        public UiLoop()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public bool OnThread { get { return Thread.CurrentThread == thread; } }

        public void Enqueue(Action run, long delayMs, object owner = null, int what = -1)
        {
            lock (gate)
            {
                queue.Add(new Msg { Due = clock + Math.Max(0, delayMs), Seq = seq++, Run = run, Owner = owner, What = what });
                Monitor.PulseAll(gate);
            }
        }

        public void Remove(object owner, int what)
        {
            lock (gate)
                queue.RemoveAll(m => m.Owner == owner && (what < 0 || m.What == what));
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public void Invoke(Action action)
        {
            if (OnThread)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } }, 0);
                done.Wait();
            }
            if (error != null)
                throw error;
        }

        public override void Post(SendOrPostCallback d, object state) { Enqueue(() => d(state), 0); }

        public override void Send(SendOrPostCallback d, object state) { Invoke(() => d(state)); }

        public override SynchronizationContext CreateCopy() { return this; }

        // Async void methods started on this context count as pending work until they end.
        public override void OperationStarted() { Interlocked.Increment(ref pendingOps); }

        public override void OperationCompleted() { Interlocked.Decrement(ref pendingOps); }

        bool IdleNow()
        {
            lock (gate)
                return !running && Volatile.Read(ref pendingOps) <= 0 && !queue.Exists(m => m.Due <= clock);
        }

        /// <summary>Waits until nothing is due, running or awaited for a short quiet spell.</summary>
        public bool Settle(int timeoutMs, int quietMs = 40)
        {
            var sw = Stopwatch.StartNew();
            long quietSince = -1;
            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                if (IdleNow())
                {
                    if (quietSince < 0)
                        quietSince = sw.ElapsedMilliseconds;
                    else if (sw.ElapsedMilliseconds - quietSince >= quietMs)
                        return true;
                }
                else
                    quietSince = -1;
                Thread.Sleep(5);
            }
            return false;
        }

        /// <summary>Moves the clock on by ms, running each delayed message at its time.</summary>
        public void Advance(long ms, int settleMs)
        {
            long target;
            lock (gate) target = clock + ms;
            Settle(settleMs);
            // Unlike Android's Looper, delayed messages wait for this loop: the clock jumps to
            // each due time up to target in turn, letting the UI thread settle after each step.
            while (true)
            {
                lock (gate)
                {
                    Msg next = null;
                    foreach (var m in queue)
                        if (m.Due > clock && m.Due <= target && (next == null || m.Due < next.Due))
                            next = m;
                    if (next == null)
                    {
                        clock = target;
                        Monitor.PulseAll(gate);
                        break;
                    }
                    clock = next.Due;
                    Monitor.PulseAll(gate);
                }
                Settle(settleMs);
            }
            Settle(settleMs);
        }

        public void Stop()
        {
            lock (gate)
            {
                stopped = true;
                Monitor.PulseAll(gate);
            }
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                Msg next = null;
                lock (gate)
                {
                    while (!stopped)
                    {
                        foreach (var m in queue)
                            if (m.Due <= clock && (next == null || m.Due < next.Due || (m.Due == next.Due && m.Seq < next.Seq)))
                                next = m;
                        if (next != null)
                            break;
                        Monitor.Wait(gate);
                    }
                    if (stopped)
                        return;
                    queue.Remove(next);
                    running = true;
                }
                try
                {
                    next.Run();
                }
                catch (Exception ex)
                {
                    // An uncaught exception goes to Crash and the loop keeps running, whereas on
                    // Android it ends the app.
                    if (Crash != null)
                        Crash(ex);
                }
                finally
                {
                    lock (gate) running = false;
                }
            }
        }
    }
}

// Part of the phone-screen stand-in: the app's main thread. Work posted to it (continuations of
// awaits, BeginInvokeOnMainThread, timers) runs in order on the thread that drives the screen, and
// it counts the async void methods under way, so the screen can wait until a command's work is done.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace StandIn.Screen
{
    internal sealed class MainLoop : SynchronizationContext
    {
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly List<(TimeSpan Interval, Func<bool> Callback, TimeSpan Due)> _timers = new List<(TimeSpan, Func<bool>, TimeSpan)>();
        private TimeSpan _clock;
        private int _operations;

        public Thread Thread { get; private set; }

        /// <summary>Told of each exception that app code lets escape on the main thread.</summary>
        public Action<Exception> Failed { get; set; }

        public override void Post(SendOrPostCallback d, object state) => _queue.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Post(_ => { try { d(state); } finally { done.Set(); } }, null);
                done.Wait();
            }
        }

        public override void OperationStarted() => Interlocked.Increment(ref _operations);

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _operations);
            _queue.Add(() => { });
        }

        public override SynchronizationContext CreateCopy() => this;

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (_timers)
                _timers.Add((interval, callback, _clock + interval));
        }

        /// <summary>Runs action on this thread as the main thread, then everything it started, until idle.</summary>
        public void Run(Action action, TimeSpan timeout)
        {
            var previous = Current;
            Thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
            try
            {
                Invoke(action);
                RunUntilIdle(timeout);
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        /// <summary>Lets the given time pass: each timer due in it fires, and its work runs until idle.</summary>
        public void Pass(TimeSpan time, TimeSpan timeout)
        {
            var end = _clock + time;
            for (var fired = 0; fired < 100; fired++)
            {
                (TimeSpan Interval, Func<bool> Callback, TimeSpan Due) next;
                lock (_timers)
                {
                    if (_timers.Count == 0)
                        break;
                    next = _timers[0];
                    foreach (var timer in _timers)
                        if (timer.Due < next.Due)
                            next = timer;
                    if (next.Due > end)
                        break;
                    _timers.Remove(next);
                }
                _clock = next.Due;
                Run(() =>
                {
                    if (next.Callback())
                        lock (_timers)
                            _timers.Add((next.Interval, next.Callback, _clock + next.Interval));
                }, timeout);
            }
            _clock = end;
        }

        private void RunUntilIdle(TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            while (true)
            {
                if (_queue.TryTake(out var action, Volatile.Read(ref _operations) > 0 ? 50 : 0))
                    Invoke(action);
                else if (Volatile.Read(ref _operations) <= 0 && _queue.Count == 0)
                    return;
                if (DateTime.UtcNow > deadline)
                {
                    Failed?.Invoke(new TimeoutException("the app is still busy after " + timeout.TotalSeconds + " s"));
                    return;
                }
            }
        }

        private void Invoke(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Failed?.Invoke(e);
            }
        }
    }
}

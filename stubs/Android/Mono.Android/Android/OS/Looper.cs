// Stand-in for Android.OS.Looper and Android.OS.Handler: the main thread's message queue.
// On a device Android runs this queue itself; here the host runs it (RunPending, RunUntil) on the thread that called
// PrepareMainLooper. Posted work, timers and async continuations (through the SynchronizationContext it installs)
// wait in the queue until then.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS {

	public sealed class Looper : Java.Lang.Object {
		static readonly Looper main = new Looper ();
		readonly object gate = new object ();
		readonly List<(long Due, long Seq, Action Work, bool Delayed)> queue = new List<(long, long, Action, bool)> ();
		long seq;
		Thread thread;

		Looper ()
		{
		}

		public static Looper MainLooper => main;

		// Makes the calling thread the main thread, with a SynchronizationContext that posts to this queue.
		public static void PrepareMainLooper ()
		{
			main.thread = Thread.CurrentThread;
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (main));
		}

		internal static bool Prepared => main.thread != null;

		public bool IsCurrentThread => thread == Thread.CurrentThread;

		internal void Post (Action work, long delayMillis)
		{
			lock (gate) {
				long due = Stopwatch.GetTimestamp () + Math.Max (0, delayMillis) * Stopwatch.Frequency / 1000;
				queue.Add ((due, ++seq, work, delayMillis > 0));
				Monitor.PulseAll (gate);
			}
		}

		(Action Work, bool Delayed) TakeDue ()
		{
			lock (gate) {
				int best = -1;
				long now = Stopwatch.GetTimestamp ();
				for (int i = 0; i < queue.Count; i++)
					if (queue [i].Due <= now && (best < 0 || queue [i].Seq < queue [best].Seq))
						best = i;
				if (best < 0)
					return (null, false);
				var work = queue [best];
				queue.RemoveAt (best);
				return (work.Work, work.Delayed);
			}
		}

		// Stand-in hook: runs the queued work that is due, in order; returns how many ran, not counting delayed posts
		// (timer ticks such as Device.StartTimer's), so a repeating timer does not keep the queue from counting as idle.
		public int RunPending ()
		{
			int n = 0;
			for (var work = TakeDue (); work.Work != null; work = TakeDue ()) {
				work.Work ();
				if (!work.Delayed)
					n++;
			}
			return n;
		}

		// Stand-in hook: runs the queue until done() holds or the time is up; false if the time ran out.
		public bool RunUntil (Func<bool> done, TimeSpan timeout)
		{
			long end = Stopwatch.GetTimestamp () + (long) (timeout.TotalSeconds * Stopwatch.Frequency);
			while (!done ()) {
				if (RunPending () > 0)
					continue;
				lock (gate) {
					long now = Stopwatch.GetTimestamp ();
					if (now >= end)
						return false;
					long next = end;
					foreach (var item in queue)
						next = Math.Min (next, item.Due);
					if (next > now)
						Monitor.Wait (gate, TimeSpan.FromSeconds ((double) (next - now) / Stopwatch.Frequency));
				}
			}
			return true;
		}
	}

	public class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public Looper Looper => looper;

		public bool Post (Action action)
		{
			looper.Post (action, 0);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			looper.Post (action, delayMillis);
			return true;
		}
	}

	sealed class LooperSynchronizationContext : SynchronizationContext {
		readonly Looper looper;

		public LooperSynchronizationContext (Looper looper)
		{
			this.looper = looper;
		}

		public override void Post (SendOrPostCallback d, object state) => looper.Post (() => d (state), 0);

		public override void Send (SendOrPostCallback d, object state)
		{
			if (looper.IsCurrentThread) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				looper.Post (() => { try { d (state); } finally { done.Set (); } }, 0);
				done.Wait ();
			}
		}

		public override SynchronizationContext CreateCopy () => this;
	}
}

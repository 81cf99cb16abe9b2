/*
 * Helpers for fire-and-forget calls, completed placeholder tasks and a timeout on a task's result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common
{
	public static class TaskExtensions
	{
		/// <summary>
		/// Has an empty body, so the task keeps running unobserved.
		/// </summary>
		public static void Forget(this Task task) { }

		public static Task DoNothing() { return Task.FromResult(0); }

		/// <summary>
		/// If the delay of timeout milliseconds finishes first, TimeoutException is thrown while
		/// task keeps running.
		/// </summary>
		public static async Task<TResult> AwaitWithTimeout<TResult>(this Task<TResult> task, int timeout)
		{
			using (var timeoutCancellationTokenSource = new CancellationTokenSource())
			{
				var resultTask = Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
				if (await resultTask == task)
				{
					timeoutCancellationTokenSource.Cancel();
					return await task;
				}

				throw new TimeoutException("The operation has timed out.");
			}
		}
	}
}

/*
 * Runs tasks on thread-pool work items, with no more workers than the limit at once. QueueTask
 * appends to the shared list and starts a worker only while fewer than the limit are queued or
 * running. Each worker takes tasks from the front until the list is empty, then exits. One lock on
 * the list guards both the list and the worker count.
 */
using System.Collections.Generic;
using System.Linq;

namespace System.Threading.Tasks.Schedulers
{
	/// <summary>
	/// Runs queued tasks on the thread pool, with at most MaximumConcurrencyLevel of them running
	/// at once; tasks start in the order they were queued.
	/// </summary>
	public class LimitedConcurrencyLevelTaskScheduler : TaskScheduler
	{
		[ThreadStatic]
		private static bool currentThreadIsProcessingItems;

		private readonly LinkedList<Task> tasks = new LinkedList<Task>();
		private readonly int maxDegreeOfParallelism;
		/// <summary>
		/// Rises in QueueTask and falls only when a worker finds the list empty, both under the
		/// list lock, so it stays at or below the limit.
		/// </summary>
		private int delegatesQueuedOrRunning = 0;

		public LimitedConcurrencyLevelTaskScheduler(int maxDegreeOfParallelism)
		{
			if (maxDegreeOfParallelism < 1)
			{
				throw new ArgumentOutOfRangeException("maxDegreeOfParallelism");
			}
			this.maxDegreeOfParallelism = maxDegreeOfParallelism;
		}

		public sealed override int MaximumConcurrencyLevel
		{
			get { return maxDegreeOfParallelism; }
		}

		protected sealed override void QueueTask(Task task)
		{
			lock (tasks)
			{
				tasks.AddLast(task);
				if (delegatesQueuedOrRunning < maxDegreeOfParallelism)
				{
					++delegatesQueuedOrRunning;
					NotifyThreadPoolOfPendingWork();
				}
			}
		}

		private void NotifyThreadPoolOfPendingWork()
		{
			ThreadPool.UnsafeQueueUserWorkItem(_ =>
			{
				currentThreadIsProcessingItems = true;
				try
				{
					while (true)
					{
						Task item;
						lock (tasks)
						{
							if (tasks.Count == 0)
							{
								// Lowering the count under the same lock as the empty check means
								// a task queued just after this sees room and starts a new worker.
								--delegatesQueuedOrRunning;
								break;
							}
							item = tasks.First.Value;
							tasks.RemoveFirst();
						}
						TryExecuteTask(item);
					}
				}
				finally
				{
					currentThreadIsProcessingItems = false;
				}
			}, null);
		}

		/// <summary>
		/// Inlining is allowed only on a thread that already runs this scheduler's tasks, so the
		/// concurrency limit holds.
		/// </summary>
		protected sealed override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
		{
			if (!currentThreadIsProcessingItems)
			{
				return false;
			}
			// A queued task must come off the list first, or a worker could run it again.
			if (taskWasPreviouslyQueued && !TryDequeue(task))
			{
				return false;
			}
			return TryExecuteTask(task);
		}

		protected sealed override bool TryDequeue(Task task)
		{
			lock (tasks)
			{
				return tasks.Remove(task);
			}
		}

		protected sealed override IEnumerable<Task> GetScheduledTasks()
		{
			bool lockTaken = false;
			try
			{
				// Does not wait for the lock: while another thread holds it, the call throws
				// NotSupportedException instead of blocking.
				Monitor.TryEnter(tasks, ref lockTaken);
				if (lockTaken)
				{
					return tasks.ToArray();
				}
				throw new NotSupportedException();
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(tasks);
				}
			}
		}
	}
}

/*
 * Blocks the calling thread until an async delegate finishes, starting it on the thread-pool
 * scheduler through one shared factory and rethrowing its exception directly rather than wrapped
 * in an AggregateException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
namespace Fendezo.Melreno.Core.Document
{
	public static class AsyncHelper
	{
		private static readonly TaskFactory _myTaskFactory = new TaskFactory(CancellationToken.None, TaskCreationOptions.None,
			TaskContinuationOptions.None, TaskScheduler.Default);

		public static TResult RunSync<TResult>(Func<Task<TResult>> func)
		{
			return _myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
		}

		public static void RunSync(Func<Task> func)
		{
			_myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
		}
	}
}

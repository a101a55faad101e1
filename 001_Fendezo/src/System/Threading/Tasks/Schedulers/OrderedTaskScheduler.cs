/*
 * Fixes the base scheduler's constructor argument at 1 and adds no members.
 */
using System.Threading.Tasks.Schedulers;

namespace System.Threading.Tasks.Schedulers
{
	public sealed class OrderedTaskScheduler : LimitedConcurrencyLevelTaskScheduler
	{
		public OrderedTaskScheduler()
			: base(1) { }
	}
}

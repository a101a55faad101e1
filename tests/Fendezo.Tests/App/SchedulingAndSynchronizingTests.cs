/*
 * Three independent checks. OrderedTaskScheduler must run its tasks one at a time in the order
 * they were queued. An AsyncTaskTimer subclass must run its action once on demand and keep its
 * loop running. FolderSynchronizer must merge two source folders into a destination: it copies new
 * files, overwrites older ones, deletes files that no source holds, records each operation by
 * type, and records nothing on a second run over folders that already match.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Schedulers;
using Fendezo.Melreno.Core.Document;
using Fendezo.Melreno.TestSuite.FolderSynchronizer;
using Xunit;

namespace Fendezo.Tests.App
{
    public class SchedulingAndSynchronizingTests
    {
        [Fact]
        public void OrderedTaskScheduler_RunsTasksOneAtATimeInOrder()
        {
            var scheduler = new OrderedTaskScheduler();
            var order = new ConcurrentQueue<int>();
            // running counts the tasks inside the body at that moment, and maxRunning keeps the
            // highest count seen, so any overlap would push it above 1.
            int running = 0, maxRunning = 0;

            Task[] tasks = Enumerable.Range(0, 20).Select(i => Task.Factory.StartNew(() =>
            {
                int now = Interlocked.Increment(ref running);
                maxRunning = Math.Max(maxRunning, now);
                // The pause widens the window in which a second task could overlap if the
                // scheduler ran tasks in parallel.
                Thread.Sleep(2);
                order.Enqueue(i);
                Interlocked.Decrement(ref running);
            }, CancellationToken.None, TaskCreationOptions.None, scheduler)).ToArray();
            Task.WaitAll(tasks);

            Assert.Equal(1, maxRunning);
            // The tasks were queued in the order 0 to 19, so a serial scheduler that keeps queue
            // order finishes them in that order.
            Assert.Equal(Enumerable.Range(0, 20), order);
        }

        [Fact]
        public async Task AsyncTaskTimer_ExecuteOnceImmediatelyRunsAtOnceAndKeepsTheLoop()
        {
            // A three-second period keeps any scheduled tick out of this short test, so Runs
            // counts only the immediate execution.
            using (var timer = new CountingTimer(TimeSpan.FromSeconds(3)))
            {
                timer.Start();
                await timer.ExecuteOnceImmediatelyAsync();

                Assert.Equal(1, timer.Runs);
                Assert.True(timer.IsRunning);
            }
        }

        /// <summary>
        /// Counts ActionAsync calls atomically, because the timer may invoke it from another
        /// thread.
        /// </summary>
        private sealed class CountingTimer : AsyncTaskTimer
        {
            public int Runs;

            public CountingTimer(TimeSpan period) : base(period, CancellationToken.None) { }

            public override Task ActionAsync(CancellationToken token) { Interlocked.Increment(ref Runs); return Task.CompletedTask; }
        }

        [Fact]
        public void FolderSynchronizer_CopiesNewAndChangedFilesAndDeletesWhatNoSourceHolds()
        {
            // A random folder under temp holds all three trees and is deleted in the finally
            // block, whatever the outcome.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string first = Path.Combine(root, "first"), second = Path.Combine(root, "second"), destination = Path.Combine(root, "destination");
            Directory.CreateDirectory(Path.Combine(first, "sub"));
            Directory.CreateDirectory(second);
            Directory.CreateDirectory(destination);
            File.WriteAllText(Path.Combine(first, "a.txt"), "new a");
            File.WriteAllText(Path.Combine(first, "sub", "b.txt"), "b");
            File.WriteAllText(Path.Combine(second, "c.txt"), "c");
            File.WriteAllText(Path.Combine(destination, "a.txt"), "old");
            // Dated a day back, the destination's a.txt is older than the source copy, so it is
            // expected as a Synchronize, not a Copy.
            File.SetLastWriteTime(Path.Combine(destination, "a.txt"), DateTime.Now.AddDays(-1));
            // old.txt exists in neither source, so the run must delete it.
            File.WriteAllText(Path.Combine(destination, "old.txt"), "gone");
            try
            {
                var synchronizer = new FolderSynchronizer(destination, new[] { first, second });
                synchronizer.Run();

                Assert.Equal("new a", File.ReadAllText(Path.Combine(destination, "a.txt")));
                Assert.Equal("b", File.ReadAllText(Path.Combine(destination, "sub", "b.txt")));
                Assert.Equal("c", File.ReadAllText(Path.Combine(destination, "c.txt")));
                Assert.False(File.Exists(Path.Combine(destination, "old.txt")));
                var recorded = synchronizer.CopyOperations.ToDictionary(o => o.Key, o => o.RunType);
                Assert.Equal(SynchronizeType.Synchronize, recorded["a.txt"]);
                Assert.Equal(SynchronizeType.Copy, recorded["c.txt"]);
                // The whole subfolder appears as one Copy keyed by its name "sub", not as an entry
                // for b.txt.
                Assert.Equal(SynchronizeType.Copy, recorded["sub"]);
                Assert.Equal(SynchronizeType.Delete, recorded["old.txt"]);

                // Every file now matches, so a second run must record no operations.
                synchronizer.Run();
                Assert.Empty(synchronizer.CopyOperations);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}

/*
 * Checks that a LogBuilder follows a data-task runner: text the runner logs reaches the builder's
 * log and its current progress message, and percent changes set its total percent. The first test
 * drives a runner, and the second calls the builder directly.
 */
using System;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls.ProgressForm;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class LogBuilderTests
    {
        /// <summary>
        /// A runner with an empty action, so that the test exercises only its logging calls.
        /// </summary>
        private class Runner : SimpleDataTaskRunner
        {
            public Runner() : base(null, false) { }
            protected override void RunAction() { }
        }

        [Fact]
        public void RunnerProgress_BuildsTheLogAndTheCurrentMessage()
        {
            // LogWidth starts at 20 so that the last assert can show LogException changing it to
            // 80.
            var runner = new Runner { LogWidth = 20 };
            var log = new LogBuilder(new DataTaskEventArgs(runner));

            runner.LogMessage("Loading");
            // Passing true ends the line: the log gets a newline, and the progress message joins
            // both parts.
            runner.LogMessage(" items", true);
            Assert.Equal("Loading items", log.ProgressMessage);
            Assert.Equal("Loading items" + Environment.NewLine, log.PeekLog());

            // The progress message drops the leading spaces, while the log keeps them.
            runner.LogMessage("  Saving");
            Assert.Equal("Saving", log.ProgressMessage);
            Assert.Equal("  Saving", log.PeekLog());
            // PeekLog hands back only the text logged since the previous call, so nothing is left
            // here.
            Assert.Equal("", log.PeekLog());

            runner.LogException(new InvalidOperationException("failed"));
            Assert.Equal("failed" + Environment.NewLine, log.PeekLog());
            Assert.Equal(80, runner.LogWidth);
        }

        [Fact]
        public void Percent_IsSetWhenAccurateAndResetByANegativeValueWhenAdded()
        {
            var log = new LogBuilder();

            // In accurate mode each value replaces the total, so 70 then 20 gives 20, not 90.
            log.OnProgressChange("a", 70m, "a", true);
            log.OnProgressChange("b", 20m, "b", true);
            Assert.Equal(20m, log.TotalPercent);

            log.IsAccuratePercent = false;
            // With inexact percents a negative value resets the total to 0.
            log.OnProgressChange("c", -1m, "c", true);
            Assert.Equal(0m, log.TotalPercent);
            log.IsAccuratePercent = true;
            // Values above 100 are capped, so 150 gives 100.
            log.OnProgressChange("d", 150m, "d", true);
            Assert.Equal(100m, log.TotalPercent);
        }
    }
}

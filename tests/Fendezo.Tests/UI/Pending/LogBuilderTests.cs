using System;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls.ProgressForm;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class LogBuilderTests
    {
        [Fact]
        public void RunnerProgress_BuildsTheLogThePercentAndTheCurrentMessage()
        {
            var runner = new Mock<IDataTaskRunner>();
            runner.SetupAllProperties();
            var log = new LogBuilder(new DataTaskEventArgs { Runner = runner.Object }) { IsAccuratePercent = false };

            runner.Raise(r => r.ProgressChanged += null, "Loading", 30m, "Loading", false);
            runner.Raise(r => r.ProgressChanged += null, " items", 50m, " items", true);
            Assert.Equal("Loading items", log.ProgressMessage);
            Assert.Equal(80m, log.TotalPercent);
            Assert.Equal("Loading items" + Environment.NewLine, log.PeekLog());

            runner.Raise(r => r.ProgressChanged += null, "  Saving", 40m, "Saving", false);
            Assert.Equal(100m, log.TotalPercent);
            Assert.Equal("Saving", log.ProgressMessage);
            Assert.Equal("  Saving", log.PeekLog());
            Assert.Equal("", log.PeekLog());

            runner.Raise(r => r.ProgressChangedError += null, "failed", 10m, "x", false, true, false);
            runner.Raise(r => r.ProgressChanged += null, null, 50m, null, true);
            Assert.Equal("failed" + Environment.NewLine, log.PeekLog());
            Assert.Equal(80, runner.Object.LogWidth);
        }

        [Fact]
        public void Percent_IsSetWhenAccurateAndResetByANegativeValueWhenAdded()
        {
            var log = new LogBuilder();

            log.OnProgressChange("a", 70m, "a", true);
            log.OnProgressChange("b", 20m, "b", true);
            Assert.Equal(20m, log.TotalPercent);

            log.IsAccuratePercent = false;
            log.OnProgressChange("c", -1m, "c", true);
            Assert.Equal(0m, log.TotalPercent);
            log.IsAccuratePercent = true;
            log.OnProgressChange("d", 150m, "d", true);
            Assert.Equal(100m, log.TotalPercent);
        }
    }
}

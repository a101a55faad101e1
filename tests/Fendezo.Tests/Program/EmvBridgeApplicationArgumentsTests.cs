/*
 * Checks how EmvBridgeApplicationArguments turns a command line into settings. Options that take a
 * value use the next token, flags stand alone, and options that are not given keep their defaults.
 * Each test builds the object from a string array and reads its properties, so the tests share no
 * state.
 */
using System.IO;
using Fendezo.Intrastat.Core.Application;
using Xunit;

namespace Fendezo.Tests.Program
{
    public class EmvBridgeApplicationArgumentsTests
    {
        [Fact]
        public void OptionsTakeTheirValuesAndFlagsStandAlone()
        {
            // The path comes from the temp folder so that it is absolute on any machine, and the
            // test only compares it and never creates it.
            string home = Path.Combine(Path.GetTempPath(), "emv-home");
            // The flags sit between value options, such as --verbose before --id, to show that a
            // flag does not take the token after it.
            var arguments = new EmvBridgeApplicationArguments(new[]
            {
                "--test", "--mode", "get", "--tin", "LT100", "--verbose", "--id", "abc", "--cert", "AB12", "--home", home, "--url", "https://localhost:1/s2s"
            });

            Assert.True(arguments.IsTest);
            Assert.True(arguments.IsVerbose);
            Assert.Equal(EmvBridgeApplicationMode.Get, arguments.Mode);
            Assert.Equal("LT100", arguments.TIN);
            Assert.Equal("abc", arguments.MessageID);
            Assert.Equal("AB12", arguments.CertificateThumbprint);
            Assert.Equal("https://localhost:1/s2s", arguments.ServiceURL);
            Assert.Equal(home, arguments.HomePath);
        }

        [Fact]
        public void DefaultsHoldUntilAnOptionOverridesThem()
        {
            var defaults = new EmvBridgeApplicationArguments(new[] { "--tin", "LT100" });
            Assert.Equal(EmvBridgeApplicationMode.Submit, defaults.Mode);
            Assert.False(defaults.IsTest);
            Assert.StartsWith("https://", defaults.ServiceURL);
            Assert.False(string.IsNullOrWhiteSpace(defaults.HomePath));

            // A mode value is matched regardless of case, so "CERTIFICATES" gives Certificates,
            // and an unknown word such as "upload" gives None rather than throwing.
            Assert.Equal(EmvBridgeApplicationMode.Certificates, new EmvBridgeApplicationArguments(new[] { "--mode", "CERTIFICATES" }).Mode);
            Assert.Equal(EmvBridgeApplicationMode.None, new EmvBridgeApplicationArguments(new[] { "--mode", "upload" }).Mode);
            // The --certificates flag alone selects Certificates mode, without --mode.
            Assert.Equal(EmvBridgeApplicationMode.Certificates, new EmvBridgeApplicationArguments(new[] { "--certificates", "--tin", "LT1" }).Mode);
            // An option with no value that is followed by another option gets no value.
            Assert.Null(new EmvBridgeApplicationArguments(new[] { "--tin", "--test" }).TIN);
        }
    }
}

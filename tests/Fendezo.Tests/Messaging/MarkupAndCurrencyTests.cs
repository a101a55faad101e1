/*
 * Checks two formatting paths. The first renders a Markdown source into an HTML page with a title,
 * a heading anchor and a table. The second writes a money amount with its currency's decimal
 * digits through a rates engine whose rates are fixed at 1. The currency test swaps the static
 * application environment and the thread culture, and restores both in a finally block. The
 * collection attribute keeps these tests from running alongside other tests in the same collection
 * that share those statics.
 */
using System;
using System.Globalization;
using System.Threading;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Currency;
using Fendezo.Framework.Core.Markup;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Currency;
using Fendezo.Tests.App;
using Xunit;

namespace Fendezo.Tests.Messaging
{
    [Collection("FendezoApplication.Services")]
    public class MarkupAndCurrencyTests
    {
        [Fact]
        public void MarkdownRenderer_TurnsMarkdownIntoAnHtmlPage()
        {
            // The source holds a heading and a two-column table whose cell contains bracketed
            // text, to check that the text stays literal in a table cell.
            var renderer = new MarkdownToHtmlRenderer { Title = "Notes", Source = "# Head\n\n| a | b |\n|---|---|\n| 1 | [x] |" };

            // RunAsync is waited on synchronously, so Result is filled before the assertions read
            // it.
            renderer.RunAsync().Wait();

            Assert.Contains("<title >Notes</title>", renderer.Result);
            // The heading text "Head" is expected to give the anchor id "head".
            Assert.Contains("<h1 id=\"head\">Head</h1>", renderer.Result);
            Assert.Contains("<td>[x]</td>", renderer.Result);
            // The test expects the "[content]" marker to be absent from the finished page.
            Assert.DoesNotContain("[content]", renderer.Result);
        }

        /// <summary>
        /// Overrides every rate lookup so the test does not depend on stored rates: the main
        /// currency is EUR and the rate is 1 for any currency and date.
        /// </summary>
        private class FixedRatesEngine : CurrencyRatesEngineCore
        {
            public FixedRatesEngine() : base(null) { }
            public override string GetMainCurrency() => "EUR";
            public override decimal GetRate(string currency, DateTime date, bool returnZeroRate = false) => 1;
            public override CurrencyRateDescriptor GetRateDescriptor(string currency, DateTime date, bool returnZeroRate = false) => new CurrencyRateDescriptor(currency, date, 1, 1);
        }

        [Fact]
        public void CurrencyRatesEngine_WritesMoneyWithTheCurrencyDigits()
        {
            // LangSys, which gives the currency digits, reads the running application's environment.
            var environment = AppTestEnvironment.Create();
            environment.Application = new FendezoApplication(environment);
            var previous = FendezoApplication.EnvironmentCore;
            // Initialize replaces the static environment. The previous one was saved just before
            // so it can be restored in finally.
            FendezoApplication.Initialize(environment);
            var culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes the decimal separator to '.', so the expected text does
            // not depend on the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var money = new Money(12.5m) { CurrencyName = "EUR" };

                // 12.5 with two currency digits gives "12.50", followed by a space and the
                // currency name.
                Assert.Equal("12.50 EUR", new FixedRatesEngine().GetMoneyValueText(money));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                FendezoApplication.Initialize(previous);
            }
        }
    }
}

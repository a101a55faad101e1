/*
 * Defines the base for a currency-rate engine: subclasses supply rates, rate descriptors and the
 * main currency. The base class keeps the application environment and a mode flag, and formats
 * money values as text.
 */
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Currency;

using System;
using System.Data.Common;

namespace Fendezo.Framework.Core.Currency
{
    public abstract class CurrencyRatesEngineCore
    {
        private bool isMainCurrencyBasedMode;
        private ApplicationEnvironmentCore environment;

        public abstract decimal GetRate(string currency, DateTime date, bool returnZeroRate = false);
        public abstract CurrencyRateDescriptor GetRateDescriptor(string currency,DateTime date,  bool returnZeroRate = false);
        /// <summary>
        /// Gets or sets a value indicating that currency rates, should be converted into main currency 
        /// (for example LTL rates translated to EUR.)
        /// </summary>
        public bool IsMainCurrencyBasedMode { get => isMainCurrencyBasedMode; set => isMainCurrencyBasedMode = value; }
        public abstract string GetMainCurrency();
        public ApplicationEnvironmentCore Environment { get => environment; }
        public CurrencyRatesEngineCore(ApplicationEnvironmentCore environment)
        {
            this.environment = environment;
        }
        /// <summary>
        /// Prints the amount with as many fixed decimals as the current culture gives currencies,
        /// followed by the currency name; for example, 12.5 with two currency digits and EUR gives
        /// "12.50 EUR".
        /// </summary>
        public virtual string GetMoneyValueText(Money money)
        {
            var outputFormat = "{0} {1}";
            var formattedValue = money.CurrencyAmount.ToString("F" + LangSys.CultureInfo.NumberFormat.CurrencyDecimalDigits);
            return string.Format(outputFormat,
                formattedValue,
                money.CurrencyName);
        }
    }
}

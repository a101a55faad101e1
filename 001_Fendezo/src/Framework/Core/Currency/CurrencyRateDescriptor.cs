using System;
using System.Linq;

namespace Fendezo.Framework.Core.Currency
{
    [Serializable]
    public class CurrencyRateDescriptor
    {
        /// <summary>
        /// A null date becomes DateTime.MinValue. With the default rate of 0, IsEmpty is true.
        /// </summary>
        public CurrencyRateDescriptor(string currency = "", DateTime? date = null, int amount = 0, decimal rate = 0, bool notExists = false)
        {
            this.Rate = rate;
            this.Amount = amount;
            if (date == null)
            {
                this.Date = DateTime.MinValue;
            }
            else
            {
                this.Date = date.Value;
            }

            this.NotExists = notExists;
            this.Currency = currency;
        }

        /// <summary>
        /// Leaves every property at its type default: Rate 0, so IsEmpty is true, and Amount 0.
        /// </summary>
        public CurrencyRateDescriptor()
        {
        }

        /// <summary>
        /// Get-only. Only the parameterized constructor can set it.
        /// </summary>
        public bool NotExists { get; }
        /// <summary>
        /// Currency to which rates are related.
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// Date of rate.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Date FROM which this rate is active.
        /// This value will be computed by the provider.
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Date To which rate is active. This value will be evaluated by provider
        /// and used by engine to store necessary database entries.
        /// </summary>
        public DateTime DateTo { get; set; }
        /// <summary>
        /// How much currency results. In most cases results in one unit of a currency (amount=1) but 
        /// may be a 10 or 1000 units of a currency.
        /// Default value is 1.
        /// </summary>
        public int Amount { get; set; }
        /// <summary>
        /// Gets true if this entry is empty. Entry is considered 
        /// empty in a situation when no entries exists in the data base.
        /// And this entry is returned by default from GetRateDescriptor.
        /// </summary>
        public bool IsEmpty => Rate == 0;
        /// <summary>
        /// Gets or sets the rate that one unit compared against main provider currency.
        /// (If main currency is LTL, then this rate is regarded how much Litas in one
        /// currency unit).
        /// </summary>
        public decimal Rate { get; set; }

        public string FullCurrencyName { get; set; }
        public string FlagLink { get; set; }
        public string FlagInBase64 { get; set; }
    }
}

namespace Fendezo.Soldavik.Core.Currency
{
    /// <summary>
    /// An amount of money: AmountMain in the main currency, CurrencyAmount in the currency named by
    /// CurrencyName. Made from a main-currency amount alone, both amounts are that value.
    /// </summary>
    public class Money
    {
        public Money(decimal amountMain)
        {
            AmountMain = amountMain;
            CurrencyAmount = amountMain;
            CurrencyName = "";
        }

        public decimal AmountMain { get; set; }

        public decimal CurrencyAmount { get; set; }

        public string CurrencyName { get; set; }
    }
}

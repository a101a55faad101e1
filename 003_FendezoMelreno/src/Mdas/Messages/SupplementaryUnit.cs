/*
 * Reads the unit, qualifier and quantity of one supplementary unit node through XmlUtilities, with
 * one path each, on every access; nothing is cached.
 */
namespace Fendezo.Melreno.Mdas.Messages
{
    public class SupplementaryUnit
    {
        private object supp;

        public SupplementaryUnit(object supp)
        {
            this.supp = supp;
        }

        /// <summary>
        /// Each explicit one-element array is the same as a params call with a single path.
        /// </summary>
        public string Unit { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(supp, new string[] { "unit" }); } }
        public string UnitQualifier { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(supp, new string[] { "unitQualifier" }); } }
        public decimal Quantity { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<decimal>(supp, new string[] { "quantity" }); } }
    }
}

/*
 * Wraps a seal object from one of several header types and returns its identity as a string. The
 * status code chooses which type to cast to. A null object or an unhandled status gives "".
 */
namespace Fendezo.Melreno.Mdas.Messages
{
    public class SealsId
    {
        string status;
        /// <summary>
        /// Its runtime type must match status. Unlike EntryCarrier, "347" has no case here, so it
        /// yields "".
        /// </summary>
        object seals;
        public SealsId(object seals, string status)
        {
            this.status = status;
            this.seals = seals;
        }
        public string Identity
        {
            get
            {
                if (seals == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderSealsId)seals).identity;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderSealsId)seals).identity;
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderSealsId)seals).identity;

                    default:
                        return "";
                }
            }
        }
    }
}

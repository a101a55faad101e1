/*
 * Builds a fixed in-memory table of customs message descriptors and chooses one for a given
 * declaration. The constructor fills the list in a set order with entries for the Mdas, Ntks,
 * IMdas and Ntks5 systems. Each entry ties a message type to a declaration type code, a numeric
 * Ds4 value, a customs system and a set of flags. GetByBd turns a declaration's flags and MRN into
 * one of several searches over that table, then falls back to a default entry of the same system.
 * GetByType finds the entry for a concrete message type. Both use FirstOrDefault, so the order of
 * the Add calls decides which entry wins when several match.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Melreno.Customs.Messages
{
    /// <summary>
    /// The register is itself a List, so any Add, Remove or reordering after construction changes
    /// what GetByBd and GetByType return.
    /// </summary>
    public class CustomsMessageRegister:List<CustomsMessageDescriptor>
    {
        /// <summary>
        /// Each instance builds its own copy of the table; nothing is shared between instances.
        /// </summary>
        public CustomsMessageRegister()
        {
            // Order matters here. Lookups take the first matching entry, so moving a line can
            // change the result of any query that more than one entry satisfies.
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEEL15LT.IEEL15LT), "EK", 7, false, false, true, false, false, CustomsSystemName.Mdas, false)); // 0 / Ex (L 1502)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEEL13LT.IEEL13LT), "EK", 7, false, false, true, true, false, CustomsSystemName.Mdas, false)); // 0 / Ex (L 1502)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEEP15LT.IEEP15LT), "EK", 8, false, false, false, false, false, CustomsSystemName.Mdas, false)); // 1 / Pr (L 1502)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEEP13LT.IEEP13LT), "EK", 8, false, false, false, true, false, CustomsSystemName.Mdas, false)); // 1 / Pr (L 1502)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEA15LT.IEA15LT), "EK", 0, false, true, false, false, false, CustomsSystemName.Mdas, false)); // 0 / L930
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEA13LT.IEA13LT), "EK", 0, false, true, false, true, false, CustomsSystemName.Mdas, false)); // 1 / L930
            Add(new CustomsMessageDescriptor(typeof(Mdas.IE615LT.IE615LT), "EK", 0, true, false, false, false, false, CustomsSystemName.Mdas, false)); // 2 / L930
            Add(new CustomsMessageDescriptor(typeof(Mdas.IE613LT.IE613LT), "EK", 0, true, false, false, true, false, CustomsSystemName.Mdas, false)); // 3 / L930
            Add(new CustomsMessageDescriptor(typeof(Mdas.IE515LT.IE515LT), "EK", 0, false, false, false, false, true, CustomsSystemName.Mdas, false)); // 4 / L930
            Add(new CustomsMessageDescriptor(typeof(Mdas.IE513LT.IE513LT), "EK", 0, false, false, false, true, true, CustomsSystemName.Mdas, false)); // 5 / L930
            Add(new CustomsMessageDescriptor(typeof(Mdas.IES15LT.IES15LT), "IM", 6, false, false, false, false, false, CustomsSystemName.Mdas, false)); // 0 / N825 (iztovarvane)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IES15LT.IES15LT), "IM", 6, false, false, false, true, false, CustomsSystemName.Mdas, false)); // 1 / N825 (iztovarvane)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEIL15LT.IEIL15LT), "IM", 7, false, false, true, false, false, CustomsSystemName.Mdas, false)); // 0 / Im (N 2502) (natovarvane)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEIP15LT.IEIP15LT), "IM", 8, false, false, false, false, false, CustomsSystemName.Mdas, false)); // 1 / Pm (N 2502)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEIP13LT.IEIP13LT), "IM", 8, false, false, false, true, false, CustomsSystemName.Mdas, false)); // 1 / Pm (N 2502)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IE315LT.IE315LT), "IM", 0, true, false, false, false, false, CustomsSystemName.Mdas, false)); // 2 / N 820
            Add(new CustomsMessageDescriptor(typeof(Mdas.IE313LT.IE313LT), "IM", 0, true, false, false, true, false, CustomsSystemName.Mdas, false)); // 3 / N 820
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEIL13LT.IEIL13LT), "IM", 1, false, false, true, true, false, CustomsSystemName.Mdas, false)); // 1 / Im (N 2502) (natovarvane)
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEI15LT.IEI15LT), "IM", 0, false, false, false, false, true, CustomsSystemName.Mdas, false)); // 4 / N 820
            Add(new CustomsMessageDescriptor(typeof(Mdas.IEI13LT.IEI13LT), "IM", 0, false, false, false, true, true, CustomsSystemName.Mdas, false)); // 5 / N 820
            Add(new CustomsMessageDescriptor(typeof(Ncts.CC013B.CC013BType), "TR", 0, false, false, false, true, true, CustomsSystemName.Ntks, false)); // 1 / N 820
            Add(new CustomsMessageDescriptor(typeof(Ncts.CC015B.CC015BType), "TR", 0, false, false, false, false, true, CustomsSystemName.Ntks, false)); // 1 / N 820
            Add(new CustomsMessageDescriptor(typeof(Ncts.CC007A.CC007AType), "TR", 0, false, false, false, true, false, CustomsSystemName.Ntks, false)); // 1 / N 820
            Add(new CustomsMessageDescriptor(typeof(Ncts.CC043A.CC043AType), "TR", 0, false, false, false, true, false, CustomsSystemName.Ntks, false)); // 1 / N 820
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE615.IE615CT), "EK", 0, true, false, false, false, false, CustomsSystemName.IMdas, false)); // 0 / L930 _ bdk
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE613.IE613CT), "EK", 0, true, false, false, true, false, CustomsSystemName.IMdas, false)); // 0 / L930 _ bzup
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE515.IE515CT), "EK", 0, false, false, false, false, true, CustomsSystemName.IMdas, false)); // 3 / L930 _ supp
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE513.IE513CT), "EK", 0, false, false, false, true, true, CustomsSystemName.IMdas, false)); // 0 / L930 _ bzup _ supp
            Add(new CustomsMessageDescriptor(typeof(Imdas.IETS15.IETS15CT), "IM", 6, false, false, false, false, false, CustomsSystemName.IMdas, false)); // 0 / Unload
            Add(new CustomsMessageDescriptor(typeof(Imdas.IETS13.IETS13CT), "IM", 6, false, false, false, true, false, CustomsSystemName.IMdas, false)); // 1 / Unload
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE415.IE415CT), "IM", 0, false, false, false, false, true, CustomsSystemName.IMdas, false)); // 0 / IM
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE415V.IE415VCT), "IM", 0, false, false, false, false, true, CustomsSystemName.IMdas, true)); // 0 / IMV
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE413.IE413CT), "IM", 0, false, false, false, true, true, CustomsSystemName.IMdas, false)); // 0 / IM
            Add(new CustomsMessageDescriptor(typeof(Imdas.IE433.IE433CT), "IM", 0, false, false, true, false, true, CustomsSystemName.IMdas, false)); // 0 / Load
            Add(new CustomsMessageDescriptor(typeof(Ntks5.CC013C.CC013CType), "TR", 0, false, false, false, true, true, CustomsSystemName.Ntks5, false));
            Add(new CustomsMessageDescriptor(typeof(Ntks5.CC015C.CC015CType), "TR", 0, false, false, false, false, true, CustomsSystemName.Ntks5, false)); // 1 / N 820
            Add(new CustomsMessageDescriptor(typeof(Ntks5.CC007C.CC007CType), "TR", 0, false, false, false, true, false, CustomsSystemName.Ntks5, false)); // 1 / N 820
            Add(new CustomsMessageDescriptor(typeof(Ntks5.CC043C.CC043CType), "TR", 0, false, false, false, true, false, CustomsSystemName.Ntks5, false)); // 1 / N 820
        }

        /// <summary>
        /// Returns the descriptor for a declaration, or null when neither the chosen search nor the
        /// default search finds one. Only one flag branch runs, in this priority: isBdk, then
        /// isBzup, then isSupp, then isRecapitulative, then the plain case. For example, isBdk and
        /// isSupp both true searches only for IsBdk entries.
        /// </summary>
        public CustomsMessageDescriptor GetByBd(string bdType, int ds4, bool isBdk, bool isBzup, bool isSupp, string mrn, bool isContinuityProcedure = false, CustomsSystemName customsSystem = CustomsSystemName.Mdas, bool isRecapitulative=false)
        {
            CustomsMessageDescriptor customsMessage = null;

            // The MRN counts as present only when it has non-whitespace text and the call is not a
            // continuity procedure. So mrn "   " gives false, and mrn "X" with
            // isContinuityProcedure true also gives false. Every branch except the recapitulative
            // one compares this value with WithMrn.
            var isMrn = !string.IsNullOrWhiteSpace(mrn) && !isContinuityProcedure;
            // The flag branches ignore ds4, so only the plain branch distinguishes entries by that
            // number.
            if (isBdk)
            {
                customsMessage = this.FirstOrDefault(item => item.BdType == bdType && item.IsBdk && item.WithMrn==isMrn && item.CustomsSystem==customsSystem);
            }
            else if (isBzup)
            {
                customsMessage = this.FirstOrDefault(item => item.BdType == bdType && item.IsBzup && item.WithMrn == isMrn && item.CustomsSystem == customsSystem);
            }
            else if (isSupp)
            {
                customsMessage = this.FirstOrDefault(item => item.BdType == bdType && item.IsSupp && item.WithMrn == isMrn && item.CustomsSystem == customsSystem);
            }
            else if (isRecapitulative)
            {
                // The recapitulative search ignores bdType, the MRN and customsSystem and takes
                // the entry by exact type. The constructor registers that type, so this branch
                // finds it as long as the list is not changed afterwards.
                customsMessage = this.FirstOrDefault(item => item.Type==typeof(Imdas.IE415V.IE415VCT));
            }
            else
            {
                // isRecapitulative is always false when this branch runs, so only entries with
                // IsRecapitulative false can match. An entry is chosen only if every listed
                // condition holds, including an exact Ds4 match.
                customsMessage = this.FirstOrDefault(item => item.BdType == bdType && !item.IsBdk && !item.IsBzup && item.Ds4 == ds4 && !item.IsSupp && item.WithMrn == isMrn && item.CustomsSystem == customsSystem && item.IsRecapitulative==isRecapitulative);
            }

            // This fallback also runs after a failed flag search. A Bdk, Bzup or Supp request with
            // no matching entry can therefore return the default entry for the same bdType, MRN
            // state and system.
            if (customsMessage == null)
            {
                customsMessage = this.FirstOrDefault(item => item.BdType == bdType && item.IsDefault && item.WithMrn == isMrn && item.CustomsSystem == customsSystem);
            }

            // Callers must handle null, which comes back when, for example, the bdType or system
            // has no entry with the needed WithMrn value.
            return customsMessage;
        }

        /// <summary>
        /// Matches on exact type equality, so a derived type does not match its base entry. Null is
        /// returned for an unregistered type. When a type is registered more than once, as IES15LT
        /// is, the earliest entry is returned.
        /// </summary>
        public CustomsMessageDescriptor GetByType(System.Type type)
        {
            return this.FirstOrDefault(item => item.Type == type);
        }
    }
}

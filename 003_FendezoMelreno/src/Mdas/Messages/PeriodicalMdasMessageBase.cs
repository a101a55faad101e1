/*
 * Base class for periodical messages. It treats a message as initialized when a "Header" value can
 * be read from it.
 */
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.IE615LT;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.Messages
{
    public abstract class PeriodicalMdasMessageBase : MdasMessageBase
    {
        public PeriodicalMdasMessageBase()
        {

        }

        /// <summary>
        /// Overridable, so a subclass can demand more than a non-null header.
        /// </summary>
        protected virtual bool IsInitialized
        {
            get
            {
                return GetValue("Header") != null;
            }
        }
    }
}

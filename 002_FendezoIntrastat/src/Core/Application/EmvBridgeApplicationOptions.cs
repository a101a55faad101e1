using Microsoft.Extensions.Logging;
using Serilog;
using Fendezo.MDAS;
using System.Security;

namespace Fendezo.Intrastat.Core.Application
{
    /// <summary>
    /// Defines the supported operation modes for the EMV bridge CLI.
    /// </summary>
    public enum EmvBridgeApplicationMode
    {
        /// <summary>
        /// None is the default value, so an unset mode falls back to it.
        /// </summary>
        None,
        Submit,
        Get,
        Certificates
    }

    /// <summary>
    /// Enumerates command-line argument keywords that control EMV bridge behavior.
    /// </summary>
    public enum EmvBridgeApplicationArgumentType
    {
        /// <summary>
        /// Unknown is the default value and stands for a keyword that does not match any other
        /// entry.
        /// </summary>
        Unknown,
        HomePath,
        Certificate,
        TIN,
        Mode,
        MessageID,
        ServiceURL,
        Verbose,
        Test,
        Certificates,
        Correspondent
    }
}

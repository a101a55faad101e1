/*
 * Exception signalling that Process was called while TemplateOracle was still null.
 */
using System;

namespace Fendezo.Framework.Core.Reports.Office
{
    public class NullOracleException : Exception
    {
        public NullOracleException() : base("TemplateOracle must be set to a non-null reference before Process may be called.") { }
    }
}

namespace Fendezo.Framework.Core.Orm.Vfp
{
    /// <summary>
    /// Specifies the result of a VFP table check operation.
    /// </summary>
    public enum CheckResult
    {
        /// <summary>
        /// Check ok.
        /// </summary>
        Ok,

        /// <summary>
        /// Check resulted in error.
        /// </summary>
        Error,

        /// <summary>
        /// Check fixed an error.
        /// </summary>
        Fixed,

        /// <summary>
        /// Check result: "file not exists". This is not an error.
        /// </summary>
        NotExists
    }
}

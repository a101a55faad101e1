namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// Report system of the application environment. The environment creates one on first use, and
    /// the module command factory replaces it with a new one when it initializes the report system.
    /// </summary>
    public class ReportSystemManager
    {
        public ReportSystemManager()
        {
        }
    }
}

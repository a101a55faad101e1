/*
 * Declares a helper that builds the file at dbfFile from the file at etaFile.
 */
namespace Fendezo.Framework.Core.Orm
{
    public interface IDatabaseUtilities
    {
        void CreateDBFByETA(string dbfFile, string etaFile);
    }
}

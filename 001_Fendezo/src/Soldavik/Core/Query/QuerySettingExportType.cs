/*
 * Two directions, Export as zero and Import as one.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QuerySettingExportType
    {
        Export,
        Import
    }
}

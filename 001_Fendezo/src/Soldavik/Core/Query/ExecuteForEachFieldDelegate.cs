/*
 * Callback type receiving one TemplateField.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public delegate void ExecuteForEachFieldDelegate(TemplateField field);
}

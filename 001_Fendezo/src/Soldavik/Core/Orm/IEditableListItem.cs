/*
 * Declares callback types for info changes and for list, row and nullable-identity assignment,
 * plus an editable list item contract adding temporary and loaded flags with a TemporaryChanged
 * event.
 */
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Orm
{
    public delegate void InfoChangedEventDelegate(object sender);
    public delegate void ListSetDelegate(IEntityEngine item);
    public delegate void RowSetDelegate(OrmEntityRowCore item);
    public delegate void IdentitySetDelegate(int? identity);

    public interface IEditableListItem : IOrmDataRow, ISaveable, IIdentityHolder
    {
        bool IsTemporary { get; set; }
        bool IsLoaded { get; set; }
        event InfoChangedEventDelegate TemporaryChanged;
    }
}

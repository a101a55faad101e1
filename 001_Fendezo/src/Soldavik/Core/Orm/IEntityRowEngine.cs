/*
 * Contract for a single entity row engine, combining IEntityEngine and IEditableListItem.
 * GetRecord returns a record of type T either from reference field and storage names or from an
 * Expression. Serialize and Deserialize work on a TextWriter, TextReader or file name, with
 * namespaces defaulting to null. AfterDeserialize takes an optional parent and parent list, which
 * also appear as parentRef and parentListRef. BeforeAddNewRecord and AfterAddNewRecord surround
 * adding to a list.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Fendezo.Soldavik.Core.Connector;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IEntityRowEngine : IEntityEngine, ICloneable, ISaveable, IEditableListItem, IIdentityHolder
    {
        T GetRecord<T>(ApplicationEnvironmentCore environment, string _referenceField, string _keyField, string _referenceStorage, string _referenceFieldStorage) where T : OrmEntityRowCore, new();
        T GetRecord<T>(ApplicationEnvironmentCore environment, Expression query) where T : OrmEntityRowCore, new();
        void Serialize(TextWriter _writer, XmlSerializerNamespaces ns = null);
        void Serialize(string _filename);
        T Deserialize<T>(TextReader _reader) where T: IEntityRowEngine, new();
        T Deserialize<T>(string _filename) where T : IEntityRowEngine, new();
        void AfterDeserialize();
        void AfterDeserialize(OrmEntityRowCore parent, IEntityEngine parentList);

        object BeforeAddNewRecord(object list);
        void AfterAddNewRecord();

        object parentRef { get; set; }
        IEntityEngine parentListRef { get; set; }
        void OnIdentityChange();

        void CheckForDefaultFieldsValues(ConnectorParameters parameters);
        event InfoChangedEventDelegate InfoChanged;
    }
}

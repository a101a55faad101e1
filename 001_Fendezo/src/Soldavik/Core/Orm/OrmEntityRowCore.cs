using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Validation;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// The base of every stored record: it knows its table (from its RecordAttribute), whether it
    /// is new, changed or deleted, and saves, loads and deletes itself through ObjectHandler.
    /// </summary>
    public partial class OrmEntityRowCore : IEntityEngine, IEditableListItem, IOrmDataRow, ISaveable, IIdentityHolder, ICloneable
    {
        private bool isTemporary;
        private OrmErrorHandler errorHandler;

        public OrmEntityRowCore()
            : this(FendezoApplication.EnvironmentCore)
        {
        }

        public OrmEntityRowCore(ApplicationEnvironmentCore environment)
        {
            EnvironmentCore = environment;
            IsNew = true;
        }

        [XmlIgnore]
        public ApplicationEnvironmentCore EnvironmentCore { get; set; }

        [XmlIgnore]
        public virtual bool IsNew { get; set; }

        [XmlIgnore]
        public virtual bool IsDeleted { get; set; }

        [XmlIgnore]
        public virtual bool IsChanged { get; set; }

        /// <summary>
        /// The object UI controls bind to for this record's properties: the record itself unless a
        /// subclass puts a wrapper in front of it.
        /// </summary>
        [XmlIgnore]
        public virtual object BindableComponent => this;

        /// <summary>
        /// When true, an edit form works on a fresh copy read from the database
        /// (LoadFromDatabaseClean) instead of the record shown.
        /// </summary>
        [XmlIgnore]
        public virtual bool ReloadSourceOnEdit { get; set; }

        [XmlIgnore]
        public bool IsLoaded { get; set; }

        [XmlIgnore]
        public bool IsTemporary
        {
            get { return isTemporary; }
            set
            {
                if (isTemporary != value)
                {
                    isTemporary = value;
                    TemporaryChanged?.Invoke(this);
                }
            }
        }

        public event InfoChangedEventDelegate TemporaryChanged;

        public event InfoChangedEventDelegate InfoChanged;

        protected void OnInfoChanged()
        {
            InfoChanged?.Invoke(this);
        }

        [XmlIgnore]
        public Exception LoadException { get; protected set; }

        private IDataEngine dataEngine;

        /// <summary>
        /// The engine that holds this record; made by GetDefaultDataEngine on first use.
        /// </summary>
        [XmlIgnore]
        public IDataEngine DataEngine
        {
            get
            {
                if (dataEngine == null)
                {
                    dataEngine = GetDefaultDataEngine();
                    dataEngine?.SetDataSource(this);
                }
                return dataEngine;
            }
            set { dataEngine = value; }
        }

        /// <summary>
        /// A DataEngine of this record's own type; the SimpleDataEngine for a type that cannot
        /// be made without arguments.
        /// </summary>
        protected virtual IDataEngine GetDefaultDataEngine()
        {
            if (GetType().GetConstructor(Type.EmptyTypes) != null)
            {
                return (IDataEngine)Activator.CreateInstance(typeof(DataEngine<>).MakeGenericType(GetType()), EnvironmentCore);
            }
            return new SimpleDataEngine(EnvironmentCore);
        }

        [XmlIgnore]
        public ReferenceAttribute ReferenceInfo { get; set; }

        [XmlIgnore]
        public bool SaveFromSynchronizer { get; set; }

        /// <summary>
        /// Called on the record after it is loaded, so the caller can set further values.
        /// </summary>
        [XmlIgnore]
        public AdditionalValuesSetDelegate SetValuesFunction { get; set; }

        /// <summary>
        /// The mode the record was last loaded in. A view that stores a new record switches it
        /// to EDIT through the field.
        /// </summary>
        [XmlIgnore]
        public DocumentEngineMode Mode { get { return mode; } protected set { mode = value; } }

        internal DocumentEngineMode mode;

        /// <summary>
        /// The record this one was created for; it shares that record's data engine.
        /// </summary>
        [XmlIgnore]
        public OrmEntityRowCore Initiator { get; set; }

        [XmlIgnore]
        public OrmErrorHandler ErrorHandler
        {
            get
            {
                if (errorHandler == null)
                {
                    errorHandler = new OrmErrorHandler();
                }
                return errorHandler;
            }
        }

        /// <summary>
        /// Records changed while cached in an IdentityMap are saved by IdentityMap.Save.
        /// </summary>
        [XmlIgnore]
        public virtual bool MustSaveCachedDocument => IsChanged && !IsDeleted && !IsTemporary;

        /// <summary>
        /// The table this record's type maps to; null for a type without RecordAttribute. It is
        /// read from the type's attributes, without a database connection.
        /// </summary>
        [XmlIgnore]
        public Table Table => new DefaultTableFactory().GetTable(EnvironmentCore, GetType());

        protected Database GetDatabase()
        {
            return EnvironmentCore?.Database;
        }

        /// <summary>
        /// The value of the primary key field, or null when the type has no table or key.
        /// </summary>
        [XmlIgnore]
        public virtual object Identity
        {
            get
            {
                Field key = Table?.GetPrimaryKeyField();
                return key?.GetValue(this);
            }
        }

        public static int GetIdentityHashCode(object identity)
        {
            if (identity == null)
            {
                return 0;
            }
            // Keys compare by text, so an int identity and its string form find the same row.
            return identity.ToString().Trim().GetHashCode();
        }

        public override int GetHashCode()
        {
            return GetIdentityHashCode(Identity);
        }

        public virtual void OnIdentityChange()
        {
        }

        /// <summary>
        /// Gives the record the primary key value identity.
        /// </summary>
        public void SetIdentity(object identity)
        {
            Table?.GetPrimaryKeyField()?.SetValue(this, identity);
            OnIdentityChange();
        }

        #region Loading

        public virtual void Load(DocumentEngineMode mode)
        {
            Mode = mode;
            if (mode == DocumentEngineMode.NEW || mode == DocumentEngineMode.NEWBYOLD || mode == DocumentEngineMode.NEWBYPACKAGE)
            {
                IsNew = true;
            }
            else if (mode == DocumentEngineMode.DELETE)
            {
                IsDeleted = true;
            }

            try
            {
                SetValuesFunction?.Invoke(this);
            }
            catch (Exception e)
            {
                LoadException = e;
                throw;
            }

            IsLoaded = true;
            IsChanged = false;
        }

        /// <summary>
        /// A null query gives a new T; otherwise the first record the query finds, or null. The
        /// record is loaded in the given mode and, when a map is given, taken from it or put into
        /// it.
        /// </summary>
        public virtual T GetRecord<T>(ApplicationEnvironmentCore environment, Expression query, DocumentEngineMode mode,
            AdditionalValuesSetDelegate setAdditionalValuesFunction, IdentityMap identityMap) where T : OrmEntityRowCore, new()
        {
            T item;
            if (query == null)
            {
                item = new T();
                item.EnvironmentCore = environment;
            }
            else
            {
                item = new ObjectHandler(environment.Database).Find<T>(query);
                if (item == null)
                {
                    return null;
                }
                if (identityMap != null)
                {
                    T cached = identityMap.Put(item) as T;
                    if (cached != null && !ReferenceEquals(cached, item))
                    {
                        return cached;
                    }
                }
            }

            item.SetValuesFunction = setAdditionalValuesFunction;
            item.Load(mode);
            return item;
        }

        public T GetRecord<T>(ApplicationEnvironmentCore environment, Expression query) where T : OrmEntityRowCore, new()
        {
            return GetRecord<T>(environment, query, DocumentEngineMode.EDIT, null, null);
        }

        /// <summary>
        /// The T whose keyField equals this record's referenceField. The record found is kept in
        /// the member referenceStorage (with the key it was found by in referenceFieldStorage), so
        /// it is read again only when the reference changes.
        /// </summary>
        public T GetRecord<T>(ApplicationEnvironmentCore environment, string referenceField, string keyField, string referenceStorage, string referenceFieldStorage) where T : OrmEntityRowCore, new()
        {
            object value = OrmUtilities.GetMemberValue(this, referenceField);
            if (value == null)
            {
                return null;
            }

            T stored = string.IsNullOrEmpty(referenceStorage) ? null : OrmUtilities.GetMemberValue(this, referenceStorage) as T;
            object storedKey = string.IsNullOrEmpty(referenceFieldStorage) ? null : OrmUtilities.GetMemberValue(this, referenceFieldStorage);
            if (stored != null && Equals(storedKey, value))
            {
                return stored;
            }

            T result = GetRecord<T>(environment, new Expression().Eq(keyField, value));
            if (!string.IsNullOrEmpty(referenceStorage))
            {
                OrmUtilities.SetMemberValue(this, referenceStorage, result);
            }
            if (!string.IsNullOrEmpty(referenceFieldStorage))
            {
                OrmUtilities.SetMemberValue(this, referenceFieldStorage, value);
            }
            return result;
        }

        /// <summary>
        /// Reads the records of type the query selects; each is put in the identity map (when one
        /// is given) and the map's instance is returned.
        /// </summary>
        public virtual IList GetList(ApplicationEnvironmentCore environment, Type type, Expression query, IdentityMap identityMap)
        {
            List<OrmEntityRowCore> rows = new List<OrmEntityRowCore>();
            new ObjectHandler(environment.Database).Select(type, query, rows);

            IList result = new List<OrmEntityRowCore>(rows.Count);
            foreach (OrmEntityRowCore row in rows)
            {
                result.Add(identityMap != null ? identityMap.Put(row) : row);
            }
            return result;
        }

        /// <summary>
        /// A new instance of this record read again from the database by its primary key (not
        /// taken from any identity map), loaded in the given mode; null when it is no longer
        /// stored.
        /// </summary>
        public virtual OrmEntityRowCore LoadFromDatabaseClean(DocumentEngineMode mode)
        {
            Table table = Table;
            Field key = table?.GetPrimaryKeyField();
            if (key == null || Identity == null)
            {
                return null;
            }

            List<OrmEntityRowCore> rows = new List<OrmEntityRowCore>();
            new ObjectHandler(GetDatabase()).Select(GetType(), new Expression().Eq(string.IsNullOrWhiteSpace(key.Alias) ? key.Name : key.Alias, Identity), rows);
            OrmEntityRowCore result = rows.FirstOrDefault();
            result?.Load(mode);
            return result;
        }

        /// <summary>
        /// Reads the record again from the database by its identity, keeping its mode; a record
        /// that is no longer stored is left as it is.
        /// </summary>
        public virtual void Reload()
        {
            OrmEntityRowCore stored = LoadFromDatabaseClean(Mode);
            if (stored != null)
            {
                FillFrom(stored, Mode, false, false);
            }
        }

        public virtual void FillFrom(IOrmDataRow sourceRow)
        {
            if (sourceRow is OrmEntityRowCore row)
            {
                FillFrom(row, Mode);
            }
        }

        /// <summary>
        /// Copies the stored fields of a record of the same type; reference properties too
        /// unless ignoreReferences, and the new/changed/deleted marks unless ignoreEditMarks
        /// (then the record counts as changed).
        /// </summary>
        protected virtual void FillFrom(OrmEntityRowCore sourceRow, DocumentEngineMode mode, bool ignoreReferences = false, bool ignoreEditMarks = true)
        {
            if (sourceRow == null || ReferenceEquals(sourceRow, this) || !GetType().IsInstanceOfType(sourceRow))
            {
                return;
            }

            Table table = Table;
            if (table != null)
            {
                foreach (Field field in table.Fields.Where(item => item.CanRead && item.CanWrite))
                {
                    field.SetValue(this, field.GetValue(sourceRow));
                }
            }

            if (!ignoreReferences)
            {
                foreach (var property in GetType().GetProperties().Where(item => item.CanRead && item.CanWrite
                                                                                 && OrmUtilities.GetAttribute<ReferenceAttribute>(item) != null))
                {
                    property.SetValue(this, property.GetValue(sourceRow, null), null);
                }
            }

            Mode = mode;
            if (ignoreEditMarks)
            {
                IsChanged = true;
            }
            else
            {
                IsNew = sourceRow.IsNew;
                IsDeleted = sourceRow.IsDeleted;
                IsChanged = sourceRow.IsChanged;
            }
        }

        #endregion

        #region Saving

        public virtual void Save()
        {
            Save(false);
        }

        /// <summary>
        /// Deletes a deleted record, inserts a new one and updates a changed one, with
        /// BeforeSave, validation and AfterSave around the write.
        /// </summary>
        public virtual void Save(bool isCachedSave)
        {
            if (IsDeleted)
            {
                if (!IsNew)
                {
                    new ObjectHandler(GetDatabase()).Delete(this);
                }
                OnDeletedChange(this);
                return;
            }

            BeforeSave();
            DefaultValidate();
            UpdateDatabase();
            AfterSave();
        }

        /// <summary>
        /// Checks the fields marked IsRequired; each empty one becomes an item of ErrorHandler, and
        /// OrmErrorHandlerException is thrown when there are any.
        /// </summary>
        public virtual void DefaultValidate()
        {
            foreach (var empty in RequiredFieldsValidator.GetEmptyRequiredFields(this))
            {
                string caption = string.IsNullOrEmpty(empty.Value.Caption) ? empty.Key.Name : empty.Value.Caption;
                ErrorHandler.Add(new OrmErrorHandlerItem(EnvironmentCore, string.Format("{0}: value is required.", caption),
                    null, this, empty.Key.Name));
            }

            if (ErrorHandler.HasErrors)
            {
                var exception = new OrmErrorHandlerException(ErrorHandler);
                errorHandler = null;
                throw exception;
            }
        }

        public virtual void ValidateDatabase()
        {
            DefaultValidate();
        }

        /// <summary>
        /// Writes the record: an insert when it is new (the generated identity is read back),
        /// otherwise an update of all its fields.
        /// </summary>
        public virtual void UpdateDatabase()
        {
            ObjectHandler handler = new ObjectHandler(GetDatabase());
            if (IsNew)
            {
                handler.Insert(this);
                IsNew = false;
            }
            else
            {
                handler.Update(this);
            }
            IsChanged = false;
        }

        public void UpdateRecord()
        {
            UpdateRecord(new string[0]);
        }

        /// <summary>
        /// Writes only the given fields of a stored record (all fields when none are given).
        /// </summary>
        public virtual void UpdateRecord(params string[] fields)
        {
            if (IsNew)
            {
                return;
            }
            new ObjectHandler(GetDatabase()).Update(this, fields);
        }

        /// <summary>
        /// Marks the record deleted and removes it from the database.
        /// </summary>
        public virtual void Delete()
        {
            IsDeleted = true;
            Save();
        }

        public virtual void BeforeSave()
        {
        }

        public virtual void AfterSave()
        {
        }

        public virtual void OnDeletedChange(OrmEntityRowCore ormEntityRow)
        {
        }

        public virtual void PrepareItemForSync(ApplicationEnvironmentCore environment)
        {
            EnvironmentCore = environment;
        }

        #endregion

        public virtual int CompareTo(object objectToCompare)
        {
            var other = objectToCompare as IIdentityHolder;
            if (other == null)
            {
                return 1;
            }
            return string.Compare(Convert.ToString(Identity), Convert.ToString(other.Identity), StringComparison.Ordinal);
        }

        public void Lock()
        {
            Monitor.Enter(this);
        }

        public void Unlock()
        {
            Monitor.Exit(this);
        }

        /// <summary>
        /// The text that names this record to the user: its table caption and identity.
        /// </summary>
        public virtual string ToTitle()
        {
            Table table = Table;
            if (table == null || Identity == null)
            {
                return string.Empty;
            }
            return string.Format("{0} {1}", string.IsNullOrEmpty(table.Caption) ? table.Name : table.Caption, Identity).Trim();
        }

        /// <summary>
        /// The text that names this record in error lists.
        /// </summary>
        public virtual string ToErrorTitle()
        {
            return ToTitle();
        }

        public virtual object Clone()
        {
            OrmEntityRowCore result = (OrmEntityRowCore)MemberwiseClone();
            result.errorHandler = null;
            return result;
        }

        #region Serialization

        [XmlIgnore]
        public object parentRef { get; set; }

        [XmlIgnore]
        public IEntityEngine parentListRef { get; set; }

        public void Serialize(TextWriter writer, XmlSerializerNamespaces ns = null)
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            serializer.Serialize(writer, this, ns ?? new XmlSerializerNamespaces());
        }

        public void Serialize(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                Serialize(writer);
            }
        }

        public virtual void AfterDeserialize()
        {
            if (EnvironmentCore == null)
            {
                EnvironmentCore = FendezoApplication.EnvironmentCore;
            }
        }

        public virtual void AfterDeserialize(OrmEntityRowCore parent, IEntityEngine parentList)
        {
            parentRef = parent;
            parentListRef = parentList;
            AfterDeserialize();
        }

        public virtual object BeforeAddNewRecord(object list)
        {
            return list;
        }

        public virtual void AfterAddNewRecord()
        {
        }

        #endregion
    }
}

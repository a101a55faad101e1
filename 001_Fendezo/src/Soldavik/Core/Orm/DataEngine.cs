/*
 * Holds one entity row of type T for editing and an identity map used to link related rows
 * together. A row reaches the engine through LoadDataSource or GetItem, and both end by pointing
 * the row's DataEngine back at this engine. GetItem also installs the additional-values callback
 * and calls Load with the requested mode. CacheData puts every reference descriptor into the
 * identity map first, and only then resolves each one by writing the matched related rows into the
 * owning rows' properties. RegisterReference walks the call stack to find the ReferenceAttribute
 * of the calling property or method.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Data;

using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Orm;

namespace Fendezo.Soldavik.Core.Orm
{
    public delegate void SelectionEventDelegate(SelectionEventArgs e);

    /// <summary>
    /// The new() constraint lets GetItem create an empty T when no query is given.
    /// </summary>
    public class DataEngine<T> : IDataEngine, ISaveable, ICloneable
        where T : OrmEntityRowCore, new()
    {
        private bool isChanged = false;
        public bool IsChanged
        {
            get
            {
                return isChanged;
            }
            set
            {
                isChanged = value;
            }
        }
        private bool hasErrorList = true;

        private T dataSource;

        private OrmErrorHandler errorHandler;

        private ApplicationEnvironmentCore environment;

        /// <summary>
        /// Shared by CacheData, StoreReferences and the DataCache property; Clone gives each copy
        /// its own empty map.
        /// </summary>
        private IdentityMap dataCache;
        public DataEngine(ApplicationEnvironmentCore environment)
        {
            errorHandler = new OrmErrorHandler();
            dataCache = new IdentityMap();

            this.environment = environment;
            IsChanged = false;
        }

        public IOrmDataRow DataSource
        {
            get
            {
                return (IOrmDataRow)dataSource;
            }
        }

        public OrmEntityRowReportProperties ReportProperties
        {
            get;
            set;
        }

        public bool HasErrorList
        {
            get
            {
                return hasErrorList;
            }
            set
            {
                hasErrorList = value;
            }
        }

        public OrmErrorHandler ErrorHandler
        {
            get
            {
                return errorHandler;
            }
        }

        public event SelectionEventDelegate ChooseHandler;

        public bool HasErrors
        {
            get
            {
                return ErrorHandler.HasErrors;
            }
        }

        public void LoadDataSource(Expression query)
        {
            // A query selects an existing record, so the row is requested in EDIT mode before it
            // is linked to this engine.
            OrmEntityRowCore item = new OrmEntityRowCore().GetRecord<T>(environment, query, DocumentEngineMode.EDIT, null, null);
            LoadDataSource(item);
        }

        public void LoadDataSource()
        {
            // With no query the row is requested in NEW mode.
            OrmEntityRowCore item = new OrmEntityRowCore().GetRecord<T>(environment, null, DocumentEngineMode.NEW, null, null);
            LoadDataSource(item);
        }

        public void SetDataSource(OrmEntityRowCore dataSource)
        {
            // The cast throws InvalidCastException when the row is not a T; null is accepted and
            // clears the source.
            this.dataSource = (T)dataSource;
        }

        public void LoadDataSource(T dataSource)
        {
            SetDataSource(dataSource);
            if (dataSource != null)
                dataSource.DataEngine = this;
        }

        public void LoadDataSource(OrmEntityRowCore dataSource)
        {
            LoadDataSource((T)dataSource);
        }

        /// <summary>
        /// Delegates to the row, so a source must have been loaded first.
        /// </summary>
        public virtual void Save()
        {
            dataSource.Save();
        }

        public ApplicationEnvironmentCore EnvironmentCore
        {
            get
            {
                return environment;
            }
        }

        public OrmEntityRowCore GetRecord(Expression query, DocumentEngineMode mode, AdditionalValuesSetDelegate setAdditionalValuesFunction)
        {
            return GetItem(query, mode, setAdditionalValuesFunction);
        }

        /// <summary>
        /// Either creates or finds a row, then installs the callback, calls Load with the mode and
        /// links the row to this engine, in that order.
        /// </summary>
        public virtual T GetItem(Expression query, DocumentEngineMode mode, AdditionalValuesSetDelegate setAdditionalValuesFunction)
        {
            T item = null;

            if (query == null)
            {
                // A null query yields a fresh instance from the parameterless constructor.
                item = new T();
            }
            else
            {
                ObjectHandler oh = new ObjectHandler(EnvironmentCore.Database);
                item = oh.Find<T>(query);
            }

            // When Find matches nothing, null is returned without any loading.
            if (item != null)
            {
                item.SetValuesFunction = setAdditionalValuesFunction;

                item.Load(mode);

                item.DataEngine = this;
            }

            return item;
        }

        public virtual T GetItem(Expression query, DocumentEngineMode mode)
        {
            return GetItem(query, mode, null);
        }

        /// <summary>
        /// Builds an equality filter on the primary key and prefers the key's alias over its name.
        /// For example, a key named id with alias t.id and identity 5 gives Eq("t.id", 5). A null
        /// identity leaves the filter null, so GetItem returns a new T.
        /// </summary>
        public virtual OrmEntityRowCore GetItemByIdentity(object identity, DocumentEngineMode mode, AdditionalValuesSetDelegate setAdditionalValuesFunction)
        {
            Expression expression = null;

            if (identity != null)
            {
                expression = new Expression();
                Field keyField = EnvironmentCore.Database.GetTable(typeof(T)).GetPrimaryKeyField();
                string fieldName = keyField.Name;
                if (!string.IsNullOrWhiteSpace(keyField.Alias))
                {
                    fieldName = keyField.Alias;
                }
                expression.Eq(fieldName, identity);
            }

            return GetItem(expression, mode, setAdditionalValuesFunction);
        }

        public OrmEntityRowCore GetItemByIdentity(object identity, DocumentEngineMode mode)
        {
            return GetItemByIdentity(identity, mode, null);
        }

        /// <summary>
        /// Runs a select for T with the query and fills a new OrmEntity collection bound to this
        /// environment.
        /// </summary>
        public virtual OrmEntity<T> GetList(Expression query)
        {
            ObjectHandler oh = new ObjectHandler(EnvironmentCore.Database);
            OrmEntity<T> objects = new OrmEntity<T>(EnvironmentCore);
            oh.Select(typeof(T), query, objects);
            return objects;
        }


        #region Load reference

        /// <summary>
        /// Orders descriptors by ParentPath depth, drops empty ones and keeps one per GroupKey.
        /// Because the stable ordering comes first, the kept descriptor is the shallowest one with
        /// that key, and ties go to list order. The query is lazy and runs again for each loop.
        /// Every descriptor is put into the map before any is resolved.
        /// </summary>
        public void CacheData(ReferenceDescriptorList list)
        {
            var sorted = list.OrderBy(item => item.Tag.ParentPath.Count).Where(item => !item.IsEmpty);

            sorted = sorted.GroupBy(item => item.GroupKey).Select(item => item.FirstOrDefault());

            foreach (var item in sorted)
            {
                dataCache.Put(item);
            }

            foreach (var item in sorted)
            {
                StoreReferences(item);
            }
        }

        /// <summary>
        /// Assigns related rows to TableField on every cached row of reference.Table and skips
        /// descriptors without a writable TableField. Related rows are grouped once by
        /// RelatedKeyInfo, so each owning row looks up its match by key. Any exception ends this
        /// descriptor silently and leaves rows already set as they are.
        /// </summary>
        private void StoreReferences(ReferenceDescriptor reference)
        {
            try
            {

                if (reference.TableField == null)
                    return;

                if (!reference.TableField.CanWrite)
                    return;

                IList<OrmEntityRowCore> list = dataCache.GetList(reference.Table);

                var grouped = dataCache.
                    GetList(reference.RelatedTable).
                    GroupBy(item => reference.RelatedKeyInfo.GetValue(item, null));

                foreach (OrmEntityRowCore item in list)
                {
                    object value = GetReferenceData(item, grouped, reference);

                    reference.TableField.SetValue(item, value, null);
                }
            }
            catch { }
        }

        /// <summary>
        /// Matches the row's KeyInfo value against the group keys with CompareTo. For example, with
        /// related keys 7, 7 and 9, a row with key 7 gets both rows of group 7 if TableField is a
        /// list type, or only the first one otherwise. A missing or non-IComparable key, or no
        /// matching group, gives null.
        /// </summary>
        private object GetReferenceData(OrmEntityRowCore row, IEnumerable<IGrouping<object, OrmEntityRowCore>> grouped, ReferenceDescriptor reference)
        {
            object result = null;

            IComparable keyValue = reference?.KeyInfo?.GetValue(row, null) as IComparable;

            if (keyValue == null)
            {
                return null;
            }

            // A linear search. CompareTo on built-in types such as Int32 throws for a key of
            // another type, and the caller's catch absorbs that.
            var founded = grouped.FirstOrDefault(item => keyValue.CompareTo(item.Key) == 0);

            if (founded == null)
                return null;

            if (typeof(IList).IsAssignableFrom(reference.TableField.PropertyType))
            {
                // The list property type needs a parameterless constructor; a fresh list is built
                // for each row.
                IList list = Activator.CreateInstance(reference.TableField.PropertyType) as IList;

                foreach (OrmEntityRowCore item in founded)
                {
                    list.Add(item);
                }

                result = list;
            }
            else
            {
                result = founded.FirstOrDefault();
            }

            return result;
        }

        public IdentityMap DataCache
        {
            get
            {
                return dataCache;
            }
        }


        public bool AreRelationsFromIdentityMap
        {
            get;
            set;
        }


        public bool ForbidRelationsCreate
        {
            get;
            set;
        }


        public bool IsReferenceRegistrationMode
        {
            get;
            set;
        }

        public void OnItemChoosingEvent(SelectionEventArgs e)
        {
            if (ChooseHandler != null)
            {
                ChooseHandler(e);
            }
        }
        #endregion

        public object Clone()
        {
            // The shallow copy shares the source row, error handler, environment and event
            // handlers with the original; only the identity map is replaced.
            DataEngine<T> result = (DataEngine<T>)this.MemberwiseClone();
            result.dataCache = new IdentityMap();
            return result;
        }

        /// <summary>
        /// Adds func unless an attached handler has the same Method. Targets are not compared, so
        /// the same method bound to another instance, or a second delegate made from the same
        /// lambda, is not added.
        /// </summary>
        public void SetSelectionEvent(SelectionEventDelegate func)
        {
            var exists = false;

            if (ChooseHandler != null)
            {
                foreach (var item in ChooseHandler.GetInvocationList())
                {
                    if (item.Method.Equals(func.Method))
                    {
                        exists = true;
                    }
                }
            }

            if (!exists)
            {
                ChooseHandler += func;
            }
        }

        public ReferenceAttribute LastReferenceAttribute
        {
            get;
            set;
        }

        /// <summary>
        /// Frame 1 is the caller of this method. The walk continues while nothing is found and the
        /// last examined method is declared on type or one of its base types. Because the condition
        /// tests the frame from the previous pass, the first frame outside that hierarchy is still
        /// examined. For a getter such as get_Customer, the Customer property of type supplies the
        /// attribute and becomes its TableField; other methods supply their own attribute. When
        /// nothing is found, LastReferenceAttribute keeps its earlier value.
        /// </summary>
        public void RegisterReference(Type type)
        {
            StackTrace t = new StackTrace();

            int i = 1;

            MethodInfo method = t.GetFrame(i).GetMethod() as MethodInfo;

            ReferenceAttribute attribute = null;

            while (attribute == null && (method.DeclaringType == type || type.IsSubclassOf(method.DeclaringType)) && i < t.FrameCount)
            {
                method = t.GetFrame(i).GetMethod() as MethodInfo;

                if (method.Name.StartsWith("get_"))
                {
                    string name = method.Name.Substring(4);

                    var field = type.GetProperty(name);

                    if (field != null)
                    {
                        attribute = OrmUtilities.GetAttribute<ReferenceAttribute>(field);

                        if (attribute != null)
                        {
                            attribute.TableField = field;
                        }
                    }
                }
                else
                {
                    attribute = OrmUtilities.GetAttribute<ReferenceAttribute>(method);
                }

                i++;
            }

            if (attribute != null)
            {
                LastReferenceAttribute = attribute;
            }
        }
    }
}

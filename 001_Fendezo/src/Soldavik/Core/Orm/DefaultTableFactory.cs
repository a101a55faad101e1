/*
 * Builds Table metadata for an entity type from its RecordAttribute and from the FieldAttribute on
 * its fields and properties. Each built table is kept in a static TableCache, so the reflection
 * work runs once rather than on every query. On a cache miss, GetTable copies the record settings,
 * maps every attributed member to a Field, drops recordno unless it is the primary key, and stores
 * the result. CleanCache discards the shared cache, and the next access creates a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    // An implementation of TableFactory interface which is
    // able to create a Table instance from class metadata
    // using attributes. The metadata is cached to avoid repeating
    // reflection process for every query.

    public sealed class DefaultTableFactory : TableFactory
    {
        // Constructor
        public DefaultTableFactory()
        {
        }

        /// <summary>
        /// Shared by every instance; it is created on first access through cache and recreated
        /// after CleanCache.
        /// </summary>
        private static TableCache cacheLocal;
        private static TableCache cache
        {
            get
            {
                if (cacheLocal == null)
                {
                    cacheLocal = new TableCache(10);
                }

                return cacheLocal;
            }
        }

        /// <summary>
        /// Clears, disposes and forgets the shared cache, so the next GetTable rebuilds its tables.
        /// If Clear or Dispose throws, the error is ignored and the old instance stays in place.
        /// </summary>
        public static void CleanCache()
        {
            if (cacheLocal != null)
            {
                try
                {
                    cacheLocal.Clear();
                    cacheLocal.Dispose();
                    cacheLocal = null;
                }
                catch { }
            }
        }

        // This method converts a metadata type into an Table
        // instance.
        public Table GetTable(ApplicationEnvironmentCore environment, Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            // The lookup uses both the type and the environment; only a miss runs the reflection
            // below.
            Table table = cache.Find(type, environment);

            // On a miss, a type without its own RecordAttribute (inherited ones are not
            // considered) yields null. Nothing is cached for it, so the check repeats on every
            // call.
            if (table == null)
            {
                // Find out RecordAttribute
                if (!type.IsDefined(typeof(RecordAttribute), false)) // No RecordAttribute defined on type, exit
                    return null;

                RecordAttribute recordAttr = (RecordAttribute)type.GetCustomAttributes(typeof(RecordAttribute), false)[0];

                // Create a Table instance
                // using the information from RecordAttribute
                table = new Table(environment, type);

                // An empty Table setting leaves the name that the Table constructor chose.
                if (!string.IsNullOrEmpty(recordAttr.Table))
                    table.Name = recordAttr.Table;

                table.Caption = recordAttr.Caption;
                table.PrimaryKeyByRecordNumber = recordAttr.PrimaryKeyByRecordNumber;
                table.Schema = recordAttr.Schema;
                table.Sequence = recordAttr.Sequence;
                table.QueryId = recordAttr.QueryId;
                table.FromExpression = recordAttr.FromExpression;
                table.IsSingleTableView = recordAttr.IsSingleTableView;
                table.MainTableName = recordAttr.MainTableName;
                table.IsWithoutPrimaryKeyQuery = recordAttr.IsWithoutPrimaryKeyQuery;
                table.GroupExpression = recordAttr.GroupExpression;
                table.SystemFilterGuid = recordAttr.SystemFilterGuid;
                table.SystemGuid = recordAttr.SystemGuid;
                table.SystemPickerGuid = recordAttr.SystemPickerGuid;

                // Parse fields of type (properties and fields)
                // and map them to tables fields
                var members = new List<MemberInfo>();
                // Covers instance fields and properties, public and non-public. Fields are scanned
                // first, then properties, and each member needs a FieldAttribute declared directly
                // on it.
                BindingFlags fieldFlags
                    = BindingFlags.Instance |
                    BindingFlags.Public |
                    BindingFlags.NonPublic;

                members.AddRange(type.GetFields(fieldFlags)); // public and private fields
                members.AddRange(type.GetProperties(fieldFlags));

                List<Field> fields = new List<Field>(members.Count);

                // A member named recordno is skipped in a single-table view even when it carries a
                // FieldAttribute.
                foreach (MemberInfo member in members)
                {
                    // Find out FieldAttribute
                    if (member.IsDefined(typeof(FieldAttribute), false) &&
                        (!(member.Name == "recordno" && recordAttr.IsSingleTableView)))
                    {
                        FieldAttribute fieldAttr = (FieldAttribute)member.GetCustomAttributes(typeof(FieldAttribute), false)[0];

                        // Field found
                        Field field = new Field(member);
                        // Settings are copied one to one from the attribute; Name and Alias follow
                        // below because they need checks.
                        field.IsKey = fieldAttr.Key;
                        field.IsSearchKey = fieldAttr.SearchKey;
                        field.IsCaseInsensitiveKey = fieldAttr.IsCaseInsensitiveKey;
                        field.IsIdentity = fieldAttr.Identity;
                        field.IsDate = fieldAttr.Date;
                        field.IsCurrencyRate = fieldAttr.IsCurrencyRate;
                        field.IsNullable = fieldAttr.IsNullable;
                        field.QueryFormatType = fieldAttr.QueryFormatType;
                        field.IsSummaryField = fieldAttr.IsSummaryField;
                        field.IsDirectSave = fieldAttr.IsDirectSave;
                        field.IsClonable = fieldAttr.IsClonable;
                        field.Caption = fieldAttr.Caption;
                        field.MaxLength = fieldAttr.MaxLength;
                        field.DecimalDigits = fieldAttr.DecimalDigits;
                        field.IsRightsId = fieldAttr.IsRightsId;
                        field.IsFolderRightsId = fieldAttr.IsFolderRightsId;
                        field.IsQuickSearch = fieldAttr.IsQuickSearch;
                        field.Options = fieldAttr.Options;
                        field.Width = fieldAttr.Width;
                        field.WordWrap = fieldAttr.WordWrap;
                        field.IsFullWidthColumn = fieldAttr.IsFullWidthColumn;
                        field.ColumnIndex = fieldAttr.ColumnIndex;
                        field.ValueDescriptionGetter = fieldAttr.ValueDescriptionGetter;

                        if (!string.IsNullOrEmpty(fieldAttr.Name))
                            field.Name = fieldAttr.Name;

                        // A {0} placeholder is removed from Alias and kept in OriginalAlias, so
                        // x{0}.code gives Alias x.code. Only a null alias in a single-table view,
                        // not an empty one, gets FromExpression plus "." plus the field name, for
                        // example orders.total.
                        if (!string.IsNullOrEmpty(fieldAttr.Alias))
                        {
                            field.Alias = fieldAttr.Alias.Replace("{0}", "");
                            field.OriginalAlias = fieldAttr.Alias;
                        }
                        else if (fieldAttr.Alias == null && recordAttr.IsSingleTableView)
                            field.Alias = recordAttr.FromExpression + '.' + field.Name;

                        field.IsForQueryOnly = fieldAttr.IsForQueryOnly;
                        field.IsQuickFilterExpressionAllowed = fieldAttr.IsQuickFilterExpressionAllowed;
                        field.IsQuickFilterBeginComparison = fieldAttr.IsQuickFilterBeginComparison;
                        field.AutoIncrement = fieldAttr.AutoIncrement;
                        field.NotForDBF = fieldAttr.NotForDBF;

                        fields.Add(field);
                    }
                }

                table.Fields = fields.ToArray();

                // exclude system record number field unless it is the primary key
                if (!table.PrimaryKeyByRecordNumber)
                {
                    // Compares Field.Name after any rename from FieldAttribute.Name, not the
                    // member name.
                    table.Fields = table.Fields.Where(item => item.Name != "recordno").ToArray();
                }

                table.QueryExecuteType = recordAttr.QueryExcecuteType;
                table.Favorites = recordAttr.Favorites;
                table.LoadRecordsOrder = recordAttr.LoadRecordsOrder;

                table.IsQuickFilterHidden = recordAttr.IsQuickFilterHidden;
                // Picked from the list as it was before the recordno filter: the first
                // auto-increment field in member order, or null if there is none.
                table.AutoIncrementField = fields.
                    Where(item => item.AutoIncrement).FirstOrDefault();

                table.ForceInsertIdentity = recordAttr.ForceInsertIdentity;
                table.HasUniqueIdentity = recordAttr.HasUniqueIdentity;

                // also cache it for later use
                cache.Put(table);
            }

            return table;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Framework.Core.Documents;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Utilities;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Custom expressions to query data.
    /// </summary>
    public class Expression
    {
        /// <summary>
        /// Where conditions
        /// </summary>
        protected List<Condition> where = new List<Condition>();

        /// <summary>
        /// Order conditions.
        /// </summary>
        protected List<Condition> order = new List<Condition>();

        private int limit;

        private int offset;

        private bool isRightsOn;

        private string userName;

        private bool isDistinct;

        /// <summary>
        /// Join statement.
        /// </summary>
        protected string joinCondition = string.Empty;

        /// <summary>
        /// Join where condition.
        /// </summary>
        protected string joinWhereCondition = string.Empty;

        public Expression()
        {
            this.CountField = null;
        }

        /// <summary>
        /// Matches the stored field text exactly, with no qualifying or case folding, together with
        /// the operator code.
        /// </summary>
        public Condition? GetWhereCondition(string field, int conditionOperator)
        {
            return this.where?.FirstOrDefault(it => it.Field == field && it.Operator == conditionOperator);
        }

        /// <summary>
        /// Turns string values into the target type where a type can be found. It first looks for a
        /// field of sourceType whose lower-cased name or alias equals the lower-cased condition
        /// field, so "code" matches "Code". It then falls back to the condition's own MemberInfo.
        /// Conditions with no type or a null value are returned as they are.
        /// </summary>
        public void FixWhereExpression(Table sourceType)
        {
            // Condition is a value type, so each entry is converted as a copy. The whole list is
            // then rebuilt and reassigned instead of being edited in place.
            var fixedWhereExpression = this.@where.Select((item) =>
            {
                return FixWhereExpressionCondition(item);
            }).ToList();
            @where = fixedWhereExpression;

            Condition FixWhereExpressionCondition(Condition condition)
            {
                var dataType = sourceType?.Fields?.FirstOrDefault(item => condition.Field != null && condition.Field.ToLower().InList(
                    item.Name.ToLower(), item.Alias.ToLower()))?.AssignableDataType;
                if (dataType == null)
                {
                    dataType = condition.MemberInfo?.AssignableDataType;
                }

                if (dataType == null)
                {
                    return condition;
                }

                if (condition.Value == null)
                {
                    return condition;
                }

                // A value that is itself a sequence of conditions is passed through acq element by
                // element and stored back as a List.
                if (condition.Value is IEnumerable<Condition>)
                {
                    condition.Value = ((IEnumerable<Condition>)condition.Value)
                                      .Select(item => acq(dataType, item)).ToList();
                }
                else
                {
                    condition.Value = acq(dataType, condition.Value);
                }

                return condition;
            }
        }

        /// <summary>
        /// Copies the specified expression.
        /// </summary>
        public static Expression FromExpression(Expression source, Table sourceType)
        {
            Expression expression = new Expression();
            // Condition is a value type, so AddRange copies the entries. Replacing them below
            // leaves the source list untouched.
            expression.where.AddRange(source.where);

            // Qualifies bare names with the table name, or with FromExpression for a single-table
            // view. For example, "Code" on table "Items" becomes "Items.Code". Names that already
            // contain a dot are kept as given.
            for (int i = 0; i < expression.where.Count; i++)
            {
                Condition condition1 = expression.where[i];

                // MemberInfo is found by an exact, case-sensitive alias match only. sourceType
                // must be non-null whenever the source has where entries.
                var item1 = sourceType.Fields.FirstOrDefault(item => item.Alias == condition1.Field);
                string? fieldName = condition1.Field;
                // Connector and group entries carry a null Field and are copied unchanged, without
                // MemberInfo.
                if (fieldName != null)
                {
                    if (!fieldName.Contains("."))
                    {
                        fieldName = $"{(sourceType.IsSingleTableView ? sourceType.FromExpression : sourceType.Name)}.{expression.where[i].Field}";
                    }

                    expression.where[i] = new Condition()
                    {
                        Field = fieldName,
                        Operator = condition1.Operator,
                        Value = condition1.Value,
                        MemberInfo = item1
                    };
                }
            }

            // Besides the conditions, only the join texts, user name and order are carried over.
            // The rights flag, limit, offset, distinct flag and CountField start at their
            // defaults.
            expression.joinCondition = source.joinCondition;
            expression.joinWhereCondition = source.joinWhereCondition;
            expression.UserName = source.userName;

            expression.order.AddRange(source.order);
            return expression;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty
        {
            // Connector and group entries count here, but order entries do not. An expression
            // holding only Order calls is therefore empty.
            get { return this.where.Count == 0; }
        }

        /// <summary>
        /// Appends the specified field.
        /// </summary>
        protected virtual void Append(string field, int oper, object value)
        {
            // Builders append in call order and never insert connectors themselves, so callers put
            // And or Or between conditions. Being virtual, this sees every entry made by the
            // public builders.
            Condition condition = default(Condition);
            condition.Field = field;
            condition.Operator = oper;
            condition.Value = value;

            this.where.Add(condition);
        }

        /// <summary>
        /// Creates an equals condition.
        /// </summary>
        public Expression Eq(string field, object value)
        {
            Append(field, 1, value);
            return this;
        }

        /// <summary>
        /// Creates an equals condition for string while ignoring case.
        /// </summary>
        public Expression Eqc(string field, object value)
        {
            Append(field, 19, value);
            return this;
        }

        public Expression Ne(string field, object value)
        {
            Append(field, 2, value);
            return this;
        }

        public Expression Gt(string field, object value)
        {
            Append(field, 3, value);
            return this;
        }

        /// <summary>
        /// Attaches the table's Field to each entry so that in-memory evaluation can use it. Alias
        /// is compared with the full text, while Name is compared with the second dotted part:
        /// "Items.Code" gives "Code" and "a.b.c" gives "b". Entries with no match keep their
        /// previous MemberInfo.
        /// </summary>
        internal void Prepare(Table table)
        {
            for (int i = 0; i < where.Count; i++)
            {
                var fieldName = where[i].Field;
                var nameParts = fieldName?.Split('.');
                if (nameParts != null && nameParts.Length > 1)
                {
                    fieldName = nameParts[1];
                }

                Field item = table.Fields.FirstOrDefault(item => item.Alias == where[i].Field || item.Name == fieldName);
                // The entry is replaced whole because a struct returned by a List indexer cannot
                // be modified in place.
                if (item != null)
                {
                    where[i] = new Condition()
                    {
                        Field = where[i].Field,
                        Operator = where[i].Operator,
                        Value = where[i].Value,
                        MemberInfo = item
                    };
                }
            }
        }

        /// <summary>
        /// Evaluates the conditions against one in-memory row instead of building SQL.
        /// </summary>
        internal bool IsTrue(OrmEntityRowCore item)
        {
            ObjectQueryVisitor objectQueryVisitor = new ObjectQueryVisitor(this);
            return objectQueryVisitor.IsTrue(item);
        }

        /// <summary>
        /// Only a string headed for exactly int is converted. Every other pair, including int?
        /// targets, comes back unchanged. For example, "42" becomes 42. "4x" or "99999999999" make
        /// Convert.ToInt32 throw, so they stay as the original string.
        /// </summary>
        internal static object acq(Type dataType, object value)
        {
            object result = value;
            if (result == null)
            {
                return result;
            }

            if (value.GetType() == typeof(string))
            {
                if (dataType == typeof(int))
                {
                    try
                    {
                        result = Convert.ToInt32(value);
                    }
                    catch
                    {
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a greater or equals condition.
        /// </summary>
        public Expression Ge(string field, object value)
        {
            Append(field, 4, value);
            return this;
        }

        /// <summary>
        /// Creates a less than condition.
        /// </summary>
        public Expression Lt(string field, object value)
        {
            Append(field, 5, value);
            return this;
        }

        /// <summary>
        /// Creates a less or equals condition
        /// </summary>
        public Expression Le(string field, object value)
        {
            Append(field, 6, value);
            return this;
        }

        /// <summary>
        /// Creates a pattern matching condition for string fields. Depend on DBMS format.
        /// </summary>
        public Expression Like(string field, String value)
        {
            Append(field, 7, value);
            return this;
        }

        /// <summary>
        /// Creates a pattern matching condition for string fields, ignore case.
        /// </summary>
        public Expression Likec(string field, string value)
        {
            Append(field, 20, value);
            return this;
        }

        /// <summary>
        /// Creates a not like condition
        /// </summary>
        public Expression NotLike(string field, String value)
        {
            Append(field, 8, value);
            return this;
        }

        /// <summary>
        /// Creates a regular expression condition.
        /// </summary>
        public Expression RLike(string field, string pattern)
        {
            Append(field, 22, pattern);
            return this;
        }

        /// <summary>
        /// Creates a between condition.
        /// </summary>
        public Expression Between(string field, object min, object max)
        {
            // Both bounds are inclusive and wrapped in a group, so Between("Qty", 1, 10) yields
            // (Qty >= 1 AND Qty <= 10). A following Or therefore cannot split the range. The
            // caller still has to add And or Or before it when conditions precede.
            Sub();
            Append(field, 4, min);
            this.And();
            Append(field, 6, max);
            End();

            return this;
        }

        /// <summary>
        /// Creates an in condition.
        /// </summary>
        public Expression In(string field, IList list)
        {
            // The list instance is stored, not copied. Changes made to it before the clause is
            // built are seen by the visitor.
            Append(field, 9, list);
            return this;
        }

        public Expression InSql(string field, string sqlSentence)
        {
            Append(field, 16, sqlSentence);
            return this;
        }

        /// <summary>
        /// Adds a plain SQL condition.
        /// </summary>
        public Expression PlainWhere(string sqlSentence)
        {
            // Plain SQL has no field. The text travels in Value and reaches the visitor unchanged.
            Append(null, 21, sqlSentence);
            return this;
        }

        /// <summary>
        /// Creates a not in condition.
        /// </summary>
        public Expression NotIn(string field, IList list)
        {
            Append(field, 10, list);
            return this;
        }

        /// <summary>
        /// Adds an and infix operator between conditions.
        /// </summary>
        public Expression And()
        {
            // A leading And is skipped, so And may be called before every condition. Or, True,
            // False, Sub and End have no such guard and are appended even when the list is empty.
            if (this.where.Count > 0)
            {
                Append(null, 11, null);
            }

            return this;
        }

        /// <summary>
        /// Adds an or infix operator between conditions
        /// </summary>
        public Expression Or()
        {
            Append(null, 12, null);
            return this;
        }

        /// <summary>
        /// Adds an SQL true operator between conditions
        /// </summary>
        public Expression True()
        {
            Append(null, 17, null);
            return this;
        }

        /// <summary>
        /// Adds an SQL false operator between conditions
        /// </summary>
        public Expression False()
        {
            Append(null, 18, null);
            return this;
        }

        /// <summary>
        /// Starts a subexpression.
        /// </summary>
        public Expression Sub()
        {
            Append(null, 13, null);
            return this;
        }

        /// <summary>
        /// Ends a subexpression.
        /// </summary>
        public Expression End()
        {
            Append(null, 14, null);
            return this;
        }

        /// <summary>
        /// Adds an order clause.
        /// </summary>
        /// <param name="field">Column name.</param>
        /// <param name="ascending">True if ascending.</param>
        public Expression Order(string field, bool ascending)
        {
            Condition condition = default(Condition);
            condition.Field = field;
            // Order entries live in their own list, so code 15 is never examined. The ascending
            // flag is stored boxed and cast back to bool when the order clause is built.
            condition.Operator = 15;
            condition.Value = ascending;

            order.Add(condition);
            return this;
        }

        /// <summary>
        /// Sets the limit.
        /// </summary>
        public Expression Limit(int limit)
        {
            // Limit and Offset are overloaded by arity. With an argument they store the value
            // unchecked and return the expression for chaining. Without one they read it, and it
            // is zero until set.
            this.limit = limit;
            return this;
        }

        /// <summary>
        /// Sets the offset.
        /// </summary>
        public Expression Offset(int offset)
        {
            this.offset = offset;
            return this;
        }

        /// <summary>
        /// Gets the limit.
        /// </summary>
        public int Limit()
        {
            return limit;
        }

        /// <summary>
        /// Gets the offset.
        /// </summary>
        public int Offset()
        {
            return offset;
        }

        /// <summary>
        /// Calls the visitor to build a where clause.
        /// </summary>
        public void AcceptObjectWhereClauseVisitor(QueryVisitor visitorInterface)
        {
            // Only an ObjectQueryVisitor is served. Any other visitor returns without a single
            // call.
            ObjectQueryVisitor visitor = visitorInterface as ObjectQueryVisitor;
            if (visitor == null)
            {
                return;
            }

            // Both Accept methods must map the same operator codes. An entry with an unknown code
            // is skipped without notice, so a new operator needs a builder plus a case in each
            // switch.
            foreach (Condition condition in where)
            {
                switch (condition.Operator)
                {
                    case 11:
                        visitor.And();
                        break;
                    case 12:
                        visitor.Or();
                        break;
                    case 17:
                        visitor.True();
                        break;
                    case 18:
                        visitor.False();
                        break;
                    case 13:
                        visitor.StartGroup();
                        break;
                    case 14:
                        visitor.EndGroup();
                        break;
                    // Comparisons hand over MemberInfo, the Field attached by Prepare or
                    // FromExpression, rather than the name. In, InSql, NotIn and PlainWhere still
                    // pass the field text.
                    case 1:
                        visitor.Eq(condition.MemberInfo, condition.Value);
                        break;
                    case 19:
                        visitor.Eqc(condition.MemberInfo, condition.Value);
                        break;
                    case 2:
                        visitor.Ne(condition.MemberInfo, condition.Value);
                        break;
                    case 3:
                        visitor.Gt(condition.MemberInfo, condition.Value);
                        break;
                    case 4:
                        visitor.Ge(condition.MemberInfo, condition.Value);
                        break;
                    case 5:
                        visitor.Lt(condition.MemberInfo, condition.Value);
                        break;
                    case 6:
                        visitor.Le(condition.MemberInfo, condition.Value);
                        break;
                    // Pattern values must be strings or null, and In and NotIn values must be
                    // IList or null. Anything else throws InvalidCastException here and in the
                    // matching cases below.
                    case 7:
                        visitor.Like(condition.MemberInfo, (String)condition.Value);
                        break;
                    case 20:
                        visitor.Likec(condition.MemberInfo, (String)condition.Value);
                        break;
                    case 8:
                        visitor.NotLike(condition.MemberInfo, (String)condition.Value);
                        break;
                    case 22:
                        visitor.RLike(condition.MemberInfo, (String)condition.Value);
                        break;
                    case 9:
                        visitor.In(condition.Field, (IList)condition.Value);
                        break;
                    case 16:
                        visitor.InSql(condition.Field, (string)condition.Value);
                        break;
                    case 10:
                        visitor.NotIn(condition.Field, (IList)condition.Value);
                        break;
                    case 21:
                        visitor.PlainWhere(condition.Field, (string)condition.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the SQL where clause from the field text, using the same code mapping as the
        /// object visitor.
        /// </summary>
        public void AcceptWhereClauseVisitor(QueryVisitor visitor)
        {
            foreach (Condition condition in where)
            {
                switch (condition.Operator)
                {
                    case 11:
                        visitor.And();
                        break;
                    case 12:
                        visitor.Or();
                        break;
                    case 17:
                        visitor.True();
                        break;
                    case 18:
                        visitor.False();
                        break;
                    case 13:
                        visitor.StartGroup();
                        break;
                    case 14:
                        visitor.EndGroup();
                        break;
                    case 1:
                        visitor.Eq(condition.Field, condition.Value);
                        break;
                    case 19:
                        visitor.Eqc(condition.Field, condition.Value);
                        break;
                    case 2:
                        visitor.Ne(condition.Field, condition.Value);
                        break;
                    case 3:
                        visitor.Gt(condition.Field, condition.Value);
                        break;
                    case 4:
                        visitor.Ge(condition.Field, condition.Value);
                        break;
                    case 5:
                        visitor.Lt(condition.Field, condition.Value);
                        break;
                    case 6:
                        visitor.Le(condition.Field, condition.Value);
                        break;
                    case 7:
                        visitor.Like(condition.Field, (String)condition.Value);
                        break;
                    case 20:
                        visitor.Likec(condition.Field, (String)condition.Value);
                        break;
                    case 8:
                        visitor.NotLike(condition.Field, (String)condition.Value);
                        break;
                    case 22:
                        visitor.RLike(condition.Field, (String)condition.Value);
                        break;
                    case 9:
                        visitor.In(condition.Field, (IList)condition.Value);
                        break;
                    case 16:
                        visitor.InSql(condition.Field, (string)condition.Value);
                        break;
                    case 10:
                        visitor.NotIn(condition.Field, (IList)condition.Value);
                        break;
                    case 21:
                        visitor.PlainWhere(condition.Field, (string)condition.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Call the visitor to build the order clause.
        /// </summary>
        public void AcceptOrderClauseVisitor(QueryVisitor visitor)
        {
            foreach (Condition condition in order)
            {
                // Value is unboxed straight to bool, so this list must be filled only through
                // Order.
                visitor.Order(condition.Field, (bool)condition.Value);
            }
        }
        /// <summary>
        /// Creates a where conditions from a list.
        /// </summary>
        /// <param name="data">Values. Format: Field,Value,Field,Value</param>
        public static Expression Create(params object[] data)
        {
            // Arguments alternate name and value, so an odd count cannot be paired. Create("Code",
            // "A", "Qty", 5) gives Eq Code, And, Eq Qty. No arguments give an empty expression,
            // and a null name throws in ToString.
            if ((data.Length % 2) != 0)
            {
                throw new ArgumentException("Number of parameters should be even.", "data");
            }
            Expression expression = new Expression();
            for (int i = 0, limit = data.Length; i < limit; i += 2)
            {
                if (i > 0)
                {
                    expression.And();
                }
                expression.Eq(data[i].ToString(), data[i + 1]);
            }

            return expression;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Expression"/> is rights on.
        /// </summary>
        /// <value><c>true</c> if rights on; otherwise, <c>false</c>.</value>
        public bool IsRightsOn
        {
            get
            {
                return isRightsOn;
            }

            set
            {
                isRightsOn = value;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        /// <summary>
        /// user must not be null and is trimmed before storing. Setting UserName directly leaves
        /// the rights flag as it was.
        /// </summary>
        public Expression SetRightsOn(string user)
        {
            UserName = user.Trim();
            isRightsOn = true;

            return this;
        }

        public bool HasJoins
        {
            get
            {
                // Only the join text decides this. A join where text on its own does not count.
                return !string.IsNullOrEmpty(joinCondition);
            }

        }

        /// <summary>
        /// Both texts are trimmed and replace any earlier join, and neither may be null.
        /// </summary>
        public Expression Join(string condition, string @where)
        {
            joinCondition = condition.Trim();
            joinWhereCondition = @where.Trim();

            return this;
        }

        public Expression Distinct()
        {
            isDistinct = true;
            return this;
        }

        public string JoinCondition
        {
            get
            {
                return joinCondition;
            }
        }

        public string JoinWhereCondition
        {
            get
            {
                return joinWhereCondition;
            }
        }

        public bool IsDistinct
        {
            get
            {
                return isDistinct;
            }
        }

        public string CountField { get; set; }
    }

    /// <summary>
    /// Maps one field or property of a record type to its column, filter settings and grid display,
    /// and moves values between a record and the database.
    /// </summary>
    public class Field : ICloneable
    {
        private System.Reflection.MemberInfo member;
        private string name;
        private string alias;
        private bool key;
        private bool ident;
        private bool date;
        private bool isCurrencyRate;
        private string caption = "";

        private int width = 0;

        private bool wordWrap = false;
        private Type dataType;

        private bool canRead, canWrite;
        private bool isSummaryField;
        private bool isRightsId;
        private bool isFolderRightsId;
        private bool isDirectSave;
        private bool isQuickSearch;
        private QueryFieldOptions options;

        private string valueDescriptionGetter;

        private int columnIndex = -1;
        private bool isCaseInsensitiveKey;

        private bool isFullWidthColumn;

        private long maxLength;

        private Field()
        {

        }

        /// <summary>
        /// Name and Alias both start as the member name. Plain fields are always readable and
        /// writable. Members that are neither fields nor properties leave DataType and
        /// AssignableDataType null.
        /// </summary>
        public Field(System.Reflection.MemberInfo member)
        {
            this.member = member;
            this.alias = member.Name;
            this.name = member.Name;

            if (member.MemberType == System.Reflection.MemberTypes.Field)
            {
                System.Reflection.FieldInfo fi = member as System.Reflection.FieldInfo;
                this.dataType = fi.FieldType;
                this.canRead = true;
                this.canWrite = true;
                this.AssignableDataType = dataType;
            }
            else if (member.MemberType == System.Reflection.MemberTypes.Property)
            {
                System.Reflection.PropertyInfo pi = member as System.Reflection.PropertyInfo;
                dataType = pi.PropertyType;
                this.canRead = pi.CanRead;

                // A document item property holds a wrapper. AssignableDataType becomes the first
                // type from GetGenericTypeArguments, or the property type when none comes back.
                // The member counts as writable even without a setter, because SetValue writes
                // into the wrapper's ValueObject, not the property.
                if (typeof(IDocumentItem).IsAssignableFrom(pi.PropertyType))
                {
                    this.IsDocumentItem = true;
                    this.AssignableDataType = pi.PropertyType.GetGenericTypeArguments().FirstOrDefault();
                    if (this.AssignableDataType == null)
                    {
                        this.AssignableDataType = dataType;
                    }

                    this.canWrite = true;
                }
                else
                {
                    this.canWrite = pi.CanWrite;
                    this.AssignableDataType = dataType;
                }
            }
        }

        public bool IsQuickSearch
        {
            get { return isQuickSearch; }
            set { isQuickSearch = value; }
        }

        public QueryFieldOptions Options
        {
            get { return options; }
            set { options = value; }
        }

        /// <summary>
        /// Gets or sets the name of the member (field) in the class or view.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets another name for the field, useful when querying objects.
        /// </summary>
        public string Alias
        {
            get { return alias; }
            set { alias = value; }
        }

        public string OriginalAlias { get; set; }

        /// <summary>
        /// Gets or sets a flag that this member belongs to the primary key.
        /// </summary>
        /// <value><c>true</c> if this member belongs to the primary key; otherwise, <c>false</c>.</value>
        public bool IsKey
        {
            get { return key; }
            set { key = value; }
        }

        public bool IsSearchKey { get; set; }

        /// <summary>
        /// Gets or sets a flag that indicates that this field is an identity field.
        /// </summary>
        /// <value><c>true</c> if identity; otherwise, <c>false</c>.</value>
        public bool IsIdentity
        {
            get { return ident; }
            set { ident = value; }
        }

        /// <summary>
        /// Gets or sets a flag that indicates this field is a date or datetime.
        /// </summary>
        /// <value><c>true</c> if this field is date; otherwise, <c>false</c>.</value>
        public bool IsDate
        {
            get { return this.date; }
            set { this.date = value; }
        }

        /// <summary>
        /// Gets or sets a flag that indicates this field is a currency rate.
        /// </summary>
        /// <value><c>true</c> if this field is currency rate; otherwise, <c>false</c>.</value>
        public bool IsCurrencyRate
        {
            get { return this.isCurrencyRate; }
            set { this.isCurrencyRate = value; }
        }

        /// <summary>
        /// Gets the member data type.
        /// </summary>
        public Type DataType
        {
            get { return dataType; }
        }

        /// <summary>
        /// Gets if this entity members can be read.
        /// </summary>
        /// <value><c>true</c> if entity member can be read; otherwise, <c>false</c>.</value>
        public virtual bool CanRead
        {
            get { return canRead; }
        }

        /// <summary>
        /// Gets if this entity members can be written to.
        /// </summary>
        /// <value><c>true</c> if entity member can be written to; otherwise, <c>false</c>.</value>
        public virtual bool CanWrite
        {
            get { return canWrite; }
        }

        public bool IsSummaryField
        {
            get { return isSummaryField; }
            set { isSummaryField = value; }
        }

        public bool IsDirectSave
        {
            get { return isDirectSave; }
            set { isDirectSave = value; }
        }
        /// <summary>
        /// Sets the data member's value to the specified value.
        /// </summary>
        /// <param name="record">Object to set the property.</param>
        /// <param name="value">The value to set the property to.</param>
        public virtual void SetValue(object record, object value)
        {
            // Branches are tried in order, and only the first match applies. uint and byte aimed
            // at int? are handled here because the final Convert.ChangeType throws
            // InvalidCastException for a Nullable target. The uint cast is unchecked by default,
            // so 3000000000 becomes -1294967296.
            if (value != null && value.GetType() == typeof(uint) && AssignableDataType == typeof(int?))
            {
                value = (int)(uint)value;
            }
            else if (value != null && value.GetType() == typeof(byte) && AssignableDataType == typeof(int?))
            {
                value = Convert.ToInt32(value);
            }
            else if (value != null && value.GetType() == typeof(MySql.Data.Types.MySqlDateTime))
            {
                MySql.Data.Types.MySqlDateTime mySqlDateTime = (MySql.Data.Types.MySqlDateTime)value;
                // An invalid value, such as a zero date, makes GetDateTime throw, and the member
                // then receives null.
                try
                {
                    value = mySqlDateTime.GetDateTime();
                }
                catch
                {
                    value = null;
                }
            }
            else if (dataType == typeof(bool))
            {
                // Only a non-nullable bool member lands here. Null and DBNull become false instead
                // of null, and anything else goes through ChangeType, so 1 becomes true.
                if (value == null || value is DBNull)
                {
                    value = false;
                }
                else
                {
                    value = Convert.ChangeType(value, AssignableDataType);
                }
            }
            else if (dataType == typeof(Currency.Money))
            {
                // Null becomes a zero amount. Otherwise the value must box an exact decimal, and a
                // boxed double or int throws InvalidCastException on unboxing.
                if (value == null)
                {
                    value = new Currency.Money(0);
                }
                else
                {
                    value = new Currency.Money((decimal)value);
                }
            }
            else if (value is DBNull)
            {
                value = null;
            }
            else if (value != null && value.GetType() == typeof(byte[]) && AssignableDataType == typeof(string))
            {
                // A positive result is used as the code page for decoding the bytes. Zero or less
                // falls back to UTF-8.
                var encoding = FendezoApplication.EnvironmentCore.Database.GetEncoding();
                if (encoding > 0)
                {
                    value = System.Text.Encoding.GetEncoding(encoding).GetString(value as byte[]);
                }
                else
                {
                    value = System.Text.Encoding.UTF8.GetString(value as byte[]);
                }
            }
            else if (value != null && !AssignableDataType.IsAssignableFrom(value.GetType()))
            {
                // This is the last resort for mismatched types. ChangeType throws
                // InvalidCastException for a Nullable target, and OverflowException when a number
                // does not fit, such as uint 3000000000 into int.
                value = Convert.ChangeType(value, AssignableDataType);
            }

            // A document item keeps its wrapper and only its ValueObject is replaced, so the
            // property must already hold a wrapper instance.
            if (IsDocumentItem)
            {
                var propertyInfo = (System.Reflection.PropertyInfo)member;
                var item = propertyInfo.GetValue(record) as IDocumentItem;
                item.ValueObject = value;
                return;
            }

            // Plain fields and properties are written by reflection, so the converted value must
            // be assignable to the member type.
            if (member.MemberType == System.Reflection.MemberTypes.Field)
            {
                ((System.Reflection.FieldInfo)member).SetValue(record, value);
            }
            else
            {
                ((System.Reflection.PropertyInfo)member).SetValue(record, value, null);
            }
        }

        /// <summary>
        /// A Money property returns AmountMain rather than the Money instance. A document item
        /// returns its ValueObject, or null when the wrapper is missing. Plain fields return their
        /// raw value.
        /// </summary>
        public virtual object GetValue(object record)
        {
            if (member.MemberType == System.Reflection.MemberTypes.Field)
            {
                return ((System.Reflection.FieldInfo)member).GetValue(record);
            }
            else
            {
                if (IsDocumentItem)
                {
                    return ((((System.Reflection.PropertyInfo)member).GetValue(record, null) as IDocumentItem)?.ValueObject);
                }

                if (((System.Reflection.PropertyInfo)member).PropertyType == typeof(Currency.Money))
                {
                    return ((Currency.Money)((System.Reflection.PropertyInfo)member).GetValue(record, null)).AmountMain;
                }

                return ((System.Reflection.PropertyInfo)member).GetValue(record, null);
            }
        }

        /// <summary>
        /// Gets or sets the caption of the column.
        /// </summary>
        public string Caption
        {
            get
            {
                return caption;
            }

            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum string length for this field.
        /// </summary>
        public long MaxLength
        {
            get
            {
                return maxLength;
            }

            set
            {
                maxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the column.
        /// </summary>
        public int Width
        {
            get
            {
                return width;
            }

            set
            {
                width = value;
            }
        }

        public bool IsFullWidthColumn
        {
            get
            {
                return isFullWidthColumn;
            }

            set
            {
                isFullWidthColumn = value;
            }
        }

        /// <summary>
        /// Gets or sets if the column allows word wrapping.
        /// </summary>
        public bool WordWrap
        {
            get
            {
                return wordWrap;
            }

            set
            {
                wordWrap = value;
            }
        }

        /// <summary>
        /// Gets or sets the column index.
        /// </summary>
        public int ColumnIndex
        {
            get
            {
                return columnIndex;
            }

            set
            {
                columnIndex = value;
            }
        }

        public bool IsFolderRightsId
        {
            get
            {
                return isFolderRightsId;
            }

            set
            {
                isFolderRightsId = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the method that obtains the value description.
        /// </summary>
        public string ValueDescriptionGetter
        {
            get
            {
                return valueDescriptionGetter;
            }

            set
            {
                valueDescriptionGetter = value;
            }
        }

        public bool IsCaseInsensitiveKey
        {
            get
            {
                return isCaseInsensitiveKey;
            }

            set
            {
                isCaseInsensitiveKey = value;
            }
        }

        public bool IsForQueryOnly { get; set; }

        public bool IsQuickFilterExpressionAllowed { get; set; }

        public bool IsQuickFilterBeginComparison { get; set; }

        /// <summary>
        /// Gets/sets how the field will be presented in the filter.
        /// </summary>
        public Controls.QueryFieldType QueryFormatType { get; set; }

        /// <summary>
        /// Gets or sets whether column is clonable.
        /// </summary>
        public bool IsClonable { get; set; }

        public bool IsRightsId
        {
            get
            {
                return isRightsId;
            }

            set
            {
                isRightsId = value;
            }
        }

        public System.Reflection.MemberInfo Member => member;

        /// <summary>
        /// Gets the decimals of this field value, use it for decimals data type.
        /// </summary>
        public int DecimalDigits { get; set; }

        /// <summary>
        /// Gets if this field is an identity field from the database.
        /// </summary>
        public bool AutoIncrement { get; internal set; }

        public bool IsDocumentItem { get; }

        public Type AssignableDataType { get; }

        public bool IsNullable { get; set; }

        public bool NotForDBF { get; set; }

        /// <summary>
        /// This is a shallow copy, so the reflected member and type objects are shared with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Properties and fields use this attribute to provide information for the query and forms.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class FieldAttribute : System.Attribute
    {
        /// <summary>
        /// Instantiates a new object.
        /// </summary>
        public FieldAttribute()
        { }

        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets another name for the field, useful when querying objects.
        /// </summary>
        public string Alias
        {
            get
            {
                return alias;
            }

            set
            {
                alias = value;
            }
        }

        /// <summary>
        /// Gets or sets if this is a key field.
        /// </summary>
        public bool Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }

        public bool SearchKey { get; set; }

        public bool IsCaseInsensitiveKey
        {
            get
            {
                return isCaseInsensitiveKey;
            }

            set
            {
                isCaseInsensitiveKey = value;
            }
        }

        /// <summary>
        /// Gets or sets if this field is an identity field.
        /// </summary>
        public bool Identity
        {
            get
            {
                return identity;
            }

            set
            {
                identity = value;
            }
        }

        /// <summary>
        /// Gets or sets if this field is a date.
        /// </summary>
        public bool Date
        {
            get
            {
                return date;
            }

            set
            {
                date = value;
            }
        }

        /// <summary>
        /// Gets or sets if this field is a currency rate.
        /// </summary>
        public bool IsCurrencyRate
        {
            get
            {
                return isCurrencyRate;
            }

            set
            {
                isCurrencyRate = value;
            }
        }

        /// <summary>
        /// Gets/sets how the field will be presented in the filter.
        /// </summary>
        public Controls.QueryFieldType QueryFormatType
        {
            get { return queryFormatType; }
            set { queryFormatType = value; }
        }

        /// <summary>
        /// Gets or sets the width of the column.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public bool IsFullWidthColumn
        {
            get
            {
                return isFullWidthColumn;
            }

            set
            {
                isFullWidthColumn = value;
            }
        }

        /// <summary>
        /// Gets or sets if this field is a summary field which is included in the query when using a view.
        /// </summary>
        public virtual bool IsSummaryField
        {
            get
            {
                return isSummaryField;
            }

            set
            {
                isSummaryField = value;
            }
        }

        /// <summary>
        /// Gets or sets if this filed is a quick search field.
        /// </summary>
        public bool IsQuickSearch
        {
            get { return isQuickSearch; }
            set { isQuickSearch = value; }
        }

        public QueryFieldOptions Options
        {
            get { return options; }
            set { options = value; }
        }

        /// <summary>
        /// Gets or sets the column index.
        /// </summary>
        public int ColumnIndex
        {
            get
            {
                return columnIndex;
            }

            set
            {
                columnIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets if this field has to be forced to be included in the SQL SAVE statement.
        /// </summary>
        public virtual bool IsDirectSave
        {
            get
            {
                return isDirectSave;
            }

            set
            {
                isDirectSave = value;
            }
        }

        /// <summary>
        /// Gets or sets whether this field is clonable.
        /// </summary>
        public bool IsClonable
        {
            get
            {
                return isClonable;
            }

            set
            {
                isClonable = value;
            }
        }

        public bool IsRightsId
        {
            get { return isRightsId; }
            set { isRightsId = value; }
        }

        public bool IsFolderRightsId
        {
            get { return isFolderRightsId; }
            set { isFolderRightsId = value; }
        }

        public bool IsNullable
        {
            get { return isNullable; }
            set { isNullable = value; }
        }

        /// <summary>
        /// Gets or sets the caption of the column.
        /// </summary>
        public string Caption
        {
            get
            {
                return caption;
            }

            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum string length for this field.
        /// </summary>
        public long MaxLength
        {
            get
            {
                return maxLength;
            }

            set
            {
                maxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the decimals of this field value, use it for decimals data type.
        /// </summary>
        public int DecimalDigits
        {
            get
            {
                return decimalDigits;
            }

            set
            {
                decimalDigits = value;
            }
        }

        /// <summary>
        /// Gets or sets if the column allows word wrapping.
        /// </summary>
        public bool WordWrap
        {
            get
            {
                return wordWrap;
            }

            set
            {
                wordWrap = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the method that obtains the value description.
        /// </summary>
        public string ValueDescriptionGetter
        {
            get
            {
                return valueDescriptionGetter;
            }

            set
            {
                valueDescriptionGetter = value;
            }
        }

        public bool IsForQueryOnly
        {
            get
            {
                return isForQueryOnly;
            }

            set
            {
                isForQueryOnly = value;
            }
        }

        public bool IsQuickFilterExpressionAllowed
        {
            get
            {
                return isQuickFilterExpressionAllowed;
            }

            set
            {
                isQuickFilterExpressionAllowed = value;
            }
        }

        public bool IsQuickFilterBeginComparison
        {
            get
            {
                return isQuickFilterBeginComparison;
            }

            set
            {
                isQuickFilterBeginComparison = value;
            }
        }

        /// <summary>
        /// Gets or sets if this field is an identity field from the database.
        /// </summary>
        public bool AutoIncrement { get; set; }

        public bool OriginalKey { get; set; }

        public bool IsRequired { get; set; }

        public bool NotForDBF { get; set; }

        private string name;
        private string alias;
        private bool key;
        private bool identity;
        private bool date;
        private bool isSummaryField;
        private bool isDirectSave;
        private bool isCurrencyRate;
        private string caption = "";

        /// <summary>
        /// When the attribute leaves them unset, width is 100 (a Field starts at 0), and both
        /// cloning and quick-filter expressions are allowed.
        /// </summary>
        private int width = 100;

        private bool isRightsId;
        private bool isFolderRightsId;
        private bool isNullable;

        private bool wordWrap = false;

        private bool isQuickSearch;

        private QueryFieldOptions options;

        private long maxLength;

        private int decimalDigits;

        private bool isForQueryOnly;

        private bool isClonable = true;

        private int columnIndex = -1;

        private string valueDescriptionGetter;

        private bool isQuickFilterExpressionAllowed = true;

        private bool isCaseInsensitiveKey;

        private bool isQuickFilterBeginComparison;

        private Controls.QueryFieldType queryFormatType;

        private bool isFullWidthColumn;
    }
}

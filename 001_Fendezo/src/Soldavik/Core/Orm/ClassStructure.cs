/*
 * Builds and caches, per CLR type, the ordered list of ORM field descriptions taken from
 * properties marked with FieldAttribute. Get looks up a process-wide dictionary under a lock and
 * constructs a ClassStructure on the first request. The constructor runs Generate to fill the
 * fields list, then indexes that list by name for GetField. Every caller receives the same cached
 * instance, so Fields is the one list shared by all users of that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Globals;

namespace Fendezo.Soldavik.Core.Orm
{
    public class ClassStructure
    {
        readonly Type type;

        Dictionary<string, FieldType> fieldsByName;

        public static ClassStructure Get(Type type)
        {
            // The lock covers both lookup and insertion, so concurrent first requests for one type
            // build only one instance.
            lock (syncRoot)
            {
                ClassStructure structure = null;
                if (structureCache.TryGetValue(type, out structure))
                {
                    return structure;
                }
                structure = new ClassStructure(type);
                structureCache.Add(type, structure);
                return structure;
            }
        }

        public List<FieldType> Fields
        {
            get
            {
                return fields;
            }
        }

        List<FieldType> fields = new List<FieldType>();

        private ClassStructure(Type type)
        {
            this.type = type;
            Generate();
            // ToDictionary throws ArgumentException if two fields resolve to the same name. The
            // exception escapes Get, and nothing is cached for that type.
            this.fieldsByName = fields.ToDictionary(item => item.Name);
        }

        private void Generate()
        {
            // Static and non-public properties are scanned as well as public instance ones. Field
            // order follows the order GetProperties returns.
            foreach (var item in type.GetProperties(System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Static))
            {
                FieldAttribute fa = item.GetCustomAttributes(typeof(FieldAttribute), true)
                         .FirstOrDefault(item1 => item1 is FieldAttribute) as FieldAttribute;

                // Properties whose attribute is marked IsForQueryOnly get no field entry.
                if (fa != null && !fa.IsForQueryOnly)
                {
                    FieldType field = new FieldType();

                    field.FieldAttribute = fa;
                    if (!String.IsNullOrWhiteSpace(fa.Name))
                    {
                        field.Name = fa.Name;
                    }
                    else
                    {
                        field.Name = item.Name;
                    }

                    // For nullable rows
                    if (item.PropertyType.IsGenericType && item.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        // For example, an int? property gives Type "Int32" with IsNullable true,
                        // and a plain int gives "Int32" with IsNullable false. Only the short type
                        // name is kept, without its namespace.
                        field.Type = item.PropertyType.GetGenericArguments()[0].Name; // Store actual property type. Type will be saved in 'IsNullable' field.
                        field.IsNullable = true;
                    }
                    // Conclude type
                    else
                    {
                        field.Type = item.PropertyType.Name;
                        field.IsNullable = false;
                    }

                    field.Identity = fa.Identity;
                    field.MaxLength = fa.MaxLength;
                    field.DecimalDigits = fa.DecimalDigits;
                    field.IsClonable = fa.IsClonable;

                    fields.Add(field);
                }
            }
        }

        public FieldType GetField(string field)
        {
            FieldType fieldType = null;
            // Returns null for an unknown name. Lookup is case-sensitive, and a null name makes
            // TryGetValue throw ArgumentNullException.
            if (fieldsByName.TryGetValue(field, out fieldType))
            {
                return fieldType;
            }
            return null;
        }

        private static Dictionary<Type, ClassStructure> structureCache = new Dictionary<Type, ClassStructure>();

        private static object syncRoot = new Object();
    }
}

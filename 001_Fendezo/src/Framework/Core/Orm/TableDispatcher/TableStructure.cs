/*
 * Base for reading a table's actual fields and indexes next to a reference field list, and for
 * reporting how the two differ. Read clears all four lists, runs the subclass steps in a fixed
 * order and finishes with GenerateDiff, which compares the two field lists by name. The subclass
 * steps fill the private lists through the properties that return them. GetDiffDescription then
 * turns the differences into text, one line each.
 */
using Fendezo.Framework.Core.Application;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Fendezo.Framework.Core.Orm.TableDispatcher
{
    public abstract class TableStructure : IDisposable
    {
        #region Private
            private readonly ApplicationEnvironmentCore environmentCore;

            /// <summary>
            /// Differences found by the last GenerateDiff; entries are only appended here, so the
            /// list depends on Read clearing it first.
            /// </summary>
            private List<TableStructureDifference> diff;
            /// <summary>
            /// Fields read from the actual table; they are matched by name against structureFields.
            /// </summary>
            private List<TableStructureField> fields;
            private List<TableIndexInfo> indexes;
            private List<TableStructureField> structureFields;
        #endregion


        #region Protected default methods
            /// <summary>
            /// Read calls these in the order ReadSystemInformation, ReadStructureFields,
            /// CheckTable, ReadTableFields, ReadIndexes, each after the lists were cleared and
            /// after the steps before it.
            /// </summary>
            protected abstract void CheckTable();
            protected abstract void ReadIndexes();
            protected abstract void ReadSystemInformation();
            protected abstract void ReadStructureFields();
            protected abstract void ReadTableFields();
        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="environment"></param>
        public TableStructure(ApplicationEnvironmentCore environment)
        {
            environmentCore = environment;

            structureFields = new List<TableStructureField>();
            fields = new List<TableStructureField>();
            indexes = new List<TableIndexInfo>();
            diff = new List<TableStructureDifference>();
        }


        #region Properties
            public List<TableStructureDifference> Diff => diff;


            public List<TableStructureField> Fields => fields;


            public List<TableIndexInfo> Indexes => indexes;


            /// <summary>
            /// Свойство - прочитана ли созданная структура Dbf файла из XML файла
            /// </summary>
            /// <returns></returns>
            public bool IsStructure => structureFields.Count > 0;


            /// <summary>
            /// Свойство - прочитано ли поле Dbf файла
            /// </summary>
            /// <returns></returns>
            public bool IsTable => fields.Count > 0;


            /// <summary>
            /// Свойство - для получения списка полей
            /// </summary>
            /// <returns></returns>
            public List<TableStructureField> StructureFields => structureFields;

            protected ApplicationEnvironmentCore EnvironmentCore => environmentCore;
        #endregion

        /// <summary>
        /// Прочитать общую структуру Dbf файла
        /// </summary>
        public void Read()
        {
            // All four lists are emptied first, so reading again on the same instance doesn't pile
            // up old entries.
            fields.Clear();
            structureFields.Clear();
            diff.Clear();
            indexes.Clear();

            ReadSystemInformation();
            ReadStructureFields();
            CheckTable();
            ReadTableFields();            
            ReadIndexes();                 

            // Runs last, once both field lists are filled.
            GenerateDiff();
        }


        /// <summary>
        /// Процедура, заполняющая список отличий здесь (в родительском классе)
        /// </summary>
        public virtual void GenerateDiff()
        {
            // With an empty reference list the diff is cleared and stays empty, even if table
            // fields were read. Otherwise entries are appended in three passes: New for reference
            // names missing from the table, Delete for table names missing from the reference,
            // then Modify for shared names whose fields compare unequal. Example: reference {A, B}
            // and table {B, C}, with B differing, give New A, Delete C, Modify B.
            if (!IsStructure)
            {
                diff.Clear();
                return;
            }

            //Generating of descriptors for new added fields
            foreach (var btf in structureFields.Where(structureItem => !fields.Any(fieldsItem => fieldsItem.Name == structureItem.Name)))
                diff.Add(new TableStructureDifference(null, btf));

            //Generating of descriptors for removed fields
            foreach (var atf in fields.Where(fieldsItem => !structureFields.Any(structureItem => fieldsItem.Name == structureItem.Name)))
                diff.Add(new TableStructureDifference(atf, null));

            //Generating of descriptors for modified fields
            foreach (TableStructureField item in fields.Where(fieldsItem =>
            {
                // Names match by exact, case-sensitive string equality; if a name repeats in the
                // reference list, only its first entry is compared.
                var structureField = structureFields.FirstOrDefault(item => fieldsItem.Name == item.Name);
                if (structureField == null) return false;

                // CompareTo alone decides whether a shared field changed; zero adds no entry.
                return fieldsItem.CompareTo(structureField) != 0;
            }))
                diff.Add(new TableStructureDifference(item, structureFields.FirstOrDefault(structureItem => item.Name == structureItem.Name)));
        }


        /// <summary>
        /// Returns one ToTitle line per difference, in list order; an empty diff yields an empty
        /// string.
        /// </summary>
        public string GetDiffDescription()
        {
            StringBuilder result = new StringBuilder();

            foreach (var diff in diff)
                result.AppendLine(diff.ToTitle());

            return result.ToString();
        }


        #region Disposing
            private bool disposedValue = false;


            /// <summary>
            /// Runs AdditionalDispose at most once, and only when disposing is true.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        AdditionalDispose();
                    }

                    disposedValue = true;
                }
            }

            /// <summary>
            /// Override point for subclasses to release their own resources; it does nothing here.
            /// </summary>
            protected virtual void AdditionalDispose()
            { 
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        #endregion
    }
}

using System;
using System.Text;
using Fendezo.Soldavik;

namespace Fendezo.Framework.Core.Orm.TableDispatcher
{
    /// <summary>
    /// Класс, который содержит информацию о расхождении двух типов файлов данных
    /// </summary>
    public class TableStructureDifference
    {
        /// <summary>
        /// A null original means the field is missing from the table, so it is new. A null
        /// structure means the field is absent from the description, so it is to be removed.
        /// </summary>
        private TableStructureField original;
        private TableStructureField structure;

        public TableStructureDifference(TableStructureField original, TableStructureField structure)
        {
            this.original = original;
            this.structure = structure;
        }

        /// <summary>
        /// Получение атрибута отделения (то есть оригинального описания колонки из текущего файла данных)
        /// </summary>
        /// <returns></returns>
        public TableStructureField Original => original;

        /// <summary>
        /// Получение атрибута структуры (то есть описания из XML файла описания файла данных)
        /// </summary>
        /// <returns></returns>
        public TableStructureField Structure => structure;

        /// <summary>
        /// Получение типа отличия между Structure и Original (тип расхождения)
        /// </summary>
        /// <returns></returns>
        public DiffType Type {
            get
            {
                if (original != null && structure != null) return DiffType.Modify;

                if (original == null && structure != null) return DiffType.New;

                if (original != null && structure == null) return DiffType.Delete;

                // Reached only when both sides are null.
                return DiffType.None;
            }
        }

        /// <summary>
        /// Produces one line per difference, with the field name upper-cased. The missing side is
        /// shown as the localized NEEGZ text in parentheses, for example Field "X": (…) ==&gt;
        /// &lt;type&gt;. If both sides are null, an empty string is returned.
        /// </summary>
        public string ToTitle()
        {
            string result = "";

            if (original == null && structure != null)
            {
                result = $"{LangSys.GetString("Field")} \"{structure.Name.ToUpper()}\": ({LangSys.GetString("NEEGZ")}) ==> {structure.TypeTitle}";
            }
            else if (original != null && structure == null)
            {
                result = $"{LangSys.GetString("Field")} \"{original.Name.ToUpper()}\": {original.TypeTitle} ==> ({LangSys.GetString("NEEGZ")})";
            }
            else if (original != null && structure != null)
            {
                result = $"{LangSys.GetString("Field")} \"{structure.Name.ToUpper()}\": {original.TypeTitle} ==> {structure.TypeTitle}";
            }

            return result;
        }
    }
}

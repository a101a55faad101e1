using System.Text.RegularExpressions;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Предоставляет функциональность для вывода запросов к базе данных. Именно здесь происходит формирование текстовых выражений, на основании которых какая-либо СУБД выполняет запросы.
    /// </summary>
    public abstract class AbstractSqlGenerator
    {
        private QuerySqlGeneratorCore querySqlGenerator = null;

        /// <summary>
        /// Инициирует процесс вывода запроса.
        /// </summary>
        /// <returns>Возвращает строку, содержащую запрос к базе данных.</returns>
        internal abstract string Generate();

        /// <summary>
        /// This throws NullReferenceException if the generator passed to the constructor was null.
        /// </summary>
        internal QueryEngineCore Engine { get { return querySqlGenerator.Engine; } }

        /// <summary>
        /// Возвращает или устанавливает генератор запросов к СУБД.
        /// </summary>
        internal QuerySqlGeneratorCore QuerySqlGenerator { get => querySqlGenerator; set => querySqlGenerator = value; }

        internal AbstractSqlGenerator(QuerySqlGeneratorCore querySqlGenerator)
        {
            this.querySqlGenerator = querySqlGenerator;
        }

        /// <summary>
        /// The &lt;&lt;BG&gt;&gt; marker in a source expression is replaced by the field prefix.
        /// Matching ignores case, and a new Regex is built on each call.
        /// </summary>
        internal static Regex GetBgRegex()
        {
            return new Regex("<<BG>>", RegexOptions.IgnoreCase);
        }

        internal static Regex GetBcRegex()
        {
            return new Regex("<<BC>>", RegexOptions.IgnoreCase);
        }

    }
}

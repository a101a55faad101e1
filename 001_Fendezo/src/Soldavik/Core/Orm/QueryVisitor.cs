/*
 * Visitor contract for walking a query: atom methods receive a field name and value for
 * comparisons, LIKE variants, IN lists, SQL IN text and plain WHERE text, while logical methods
 * mark And, Or, True, False, grouping and ordering. The method names match the operator constants
 * of Condition.
 */
using System.Collections;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface QueryVisitor
    {
        //===ATOMS===
        void Eq(string name, object value);
        void Eqc(string name, object value);
        void Ne(string name, object value);
        void Gt(string name, object value);
        void Ge(string name, object value);
        void Lt(string name, object value);
        void Le(string name, object value);
        void Like(string name, string value);
        void Likec(string name, string value);
        void NotLike(string name, string value);
        void RLike(string name, string value);
        void In(string name, IList value);
        void InSql(string name, string value);
        void PlainWhere(string field, string value);
        void NotIn(string name, IList value);
        //==LOGICALS==
        void And();
        void Or();
        void True();
        void False();
        void StartGroup();
        void EndGroup();
        void Order(string name, bool ascending);
    }
}

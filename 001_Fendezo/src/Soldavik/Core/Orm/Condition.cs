namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// One step of a query. Operator holds one of the constants below. Field and Value are used
    /// only by comparison operators such as Eq or In.
    /// </summary>
    public struct Condition
    {
        /// <summary>
        /// The codes are not in numeric order. InSql is 16 and comes after NotIn (10) in numbering,
        /// so never derive a code from its position in this list.
        /// </summary>
        public const int//атомы
          Noop = 0,//no operator
          Eq = 1, //equal
          Ne = 2, // not equal
          Gt = 3, //greater than
          Ge = 4, //greater or equal
          Lt = 5, //less than
          Le = 6,//less or equal <=
          Like = 7, //like
          NotLike = 8,//Not like
          In = 9, //InArray
          InSql = 16,//InArray only sql
          NotIn = 10,
          And = 11,//logical And
          Or = 12, //logical OR
//скобки open close 

          StartGroup = 13, 
          EndGroup = 14, 

          OrderBy = 15,
          True = 17,
          False = 18,
          Eqc = 19,
          Likec = 20,
          PlainWhere = 21,
          RLike = 22;
        public string Field;
        public int Operator;
        public object Value;
        /// <summary>
        /// Describes the field named in Field.
        /// </summary>
        public Field MemberInfo;
    }
}

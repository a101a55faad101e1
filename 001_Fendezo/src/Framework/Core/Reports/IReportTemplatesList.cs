using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System.Collections;
using System.Collections.Generic;

namespace Fendezo.Framework.Core.Reports
{

    /// <summary>
    /// Represents a value defined in the ReportTemplate
    /// </summary>
    public interface IReportTemplateValue
    {
        /// <summary>
        /// Parent report template for this value.
        /// </summary>
        ReportTemplate Parent { get; }

        /// <summary>
        /// Name of the value.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Specifies whether this value represents a short date.
        /// </summary>
        bool IsShortDate { get; set; }

        /// <summary>
        /// Sets or gets decimal digits count.
        /// </summary>
        int DecimalDigits { get; set; }

        /// <summary>
        /// Sets or gets the value of the printable native property of the control.
        /// Printable is meant as an additional property that for example allows Report 
        /// programming language to act accordingly on templates.
        /// </summary>
        bool IsPrintable { get; set; }

        /// <summary>
        /// Specifies that value will be printed as empty string if actual value is 0.
        /// </summary>
        bool EmptyWhenZero { get; set; }

        /// <summary>
        /// Specifies that value will be printed without non-meaningful zeroes.
        /// </summary>
        bool StripZero { get; set; }

        /// <summary>
        /// Gets the comparable object for processing (sorting).
        /// </summary>
        System.IComparable ComparableValue { get; }

        /// <summary>
        /// Defines whether value is numeric (int, decimal, etc).
        /// </summary>
        bool IsNumericType { get; }

        /// <summary>
        /// Value represented in excel format.
        /// </summary>
        string ExcelValue { get; }
    }

    /// <summary>
    /// Represents a sorted list of report template values that can be picked in the Report and generated.
    /// </summary>
    /// <seealso cref="System.Collections.IEnumerable" />
    public interface IReportTemplatesList : IReportTemplateValue, IList
    {
        /// <summary>
        /// Gets the current report template.
        /// </summary>
        ReportTemplate Current { get; }

        /// <summary>
        /// Sets or gets the current index.
        /// </summary>
        int CurrentIndex { get; set; }

        /// <summary>
        /// Defines whether end of list is reached.
        /// </summary>
        bool IsEndOfList { get; }

        /// <summary>
        /// Moves to next item, according to the sort order.
        /// </summary>
        void MoveNext();
        /// <summary>
        /// Moves to previous item, according to the sort order.
        /// </summary>
        void MovePrev();
        /// <summary>
        /// Resets the enumeration to initial state.
        /// </summary>
        void Reset();

        /// <summary>
        /// Adds the range of items to report templates list by using specified value collection.
        /// </summary>
        /// <param name="list">The list of values.</param>
        void AddRange(IEnumerable list);

        /// <summary>
        /// Adds the data records to list.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        void AddDataSource(OrmEntityRowCore dataSource);

        /// <summary>
        /// Adds the data records to list.
        /// </summary>
        /// <param name="dataSource">The data source, for example ormentityrowcore.</param>
        void AddDataSource(IEnumerable dataSource);

        /// <summary>
        /// Gets the report value from string value using passed member name as object.
        /// </summary>
        /// <param name="memberName">Name of the member.</param>
        string GetValueFromString(string memberName);

        /// <summary>
        /// Gets the value from tag expression - delegate to report list.
        /// </summary>
        /// <param name="expression">The expression.</param>
        object GetValueFromTagExpression(Office.TemplateOracle.TagExpression expression);

        /// <summary>
        /// Retreives the empty template.
        /// </summary>
        ReportTemplate EmptyTemplate { get; }

        /// <summary>
        /// Returns the total number of items
        /// </summary>
        int Total { get; }

        /// <summary>
        /// Tries to initialize this list with IEnumerable. Function returns true if this data source can be initialized.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="func">Function, that returns report template for an input entity.</param>
        bool TryInitialize(IEnumerable list, System.Func<OrmEntityRowCore, ReportTemplate, ReportTemplate> func);

        /// <summary>
        /// Shows whether data is being, or has already been loaded
        /// </summary>
        bool IsDataLoaded { get; }

        /// <summary>
        /// Loads the next set of items
        /// </summary>
        void LoadNext();

        /// <summary>
        /// True only when data is completely loaded.
        /// </summary>
        bool IsAllDataLoaded { get; }
    }
}

namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Represents a logic for defining the condition of a report template value.
    /// </summary>
    public interface IReportTemplateCondition
    {
        /// <summary>
        /// Checks the specified template value.
        /// </summary>
        /// <param name="item">The item contents passed into report script parsing.</param>
        bool Check(ReportTemplate item);

        /// <summary>
        /// Gets or sets the type of the join.
        /// </summary>
        QueryLogicalOperation JoinType { get; set; }

        /// <summary>
        /// Defines if this is an invaild condition. Invalid condition is that on that does not contain any meaningful parameters.
        /// </summary>
        bool IsInvalidCondition { get; }
    }
}

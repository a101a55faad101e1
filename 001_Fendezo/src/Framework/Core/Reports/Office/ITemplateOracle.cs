using System.Collections.Generic;
using DocumentFormat.OpenXml;
using System;

namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Resolves a tag expression string to its value.
    /// </summary>
    public delegate object ExpressionHandler(string expression);

    /// <summary>
    /// Finds, evaluates and replaces the bracketed tags in Word and Excel report templates. Plain
    /// tags use two brackets on each side, conditional tags use three, and lane tags start with a
    /// question mark.
    /// </summary>
    public interface ITemplateOracle
    {
        /// <summary>
        /// The tag delimiters are exposed so callers search text with the same braces the oracle
        /// uses, rather than repeating the bracket characters themselves.
        /// </summary>
        string ClosingBrace { get; }

        string OpeningBrace { get; }

        /// <summary>
        /// Raised when evaluation of a tag or cycle begins, so progress can be logged.
        /// </summary>
        event Action<string> LogBeginHandler;

        /// <summary>
        /// Raised when that evaluation ends; it pairs with LogBeginHandler.
        /// </summary>
        event Action<string> LogEndHandler;

        /// <summary>
        /// Evaluate a cycle defined by a tag, i.e. [[value]][[/value]].
        /// </summary>
        /// <param name="topCycle">The cycle to be evaluated.</param>
        /// <param name="context">The current evaluation context.</param>
        /// <param name="processCycleItem">A function to be called to process the cycle item as defined in [[value]]; in case of [[items]], it may for example add some more text.</param>
        /// <returns>The result of processing the elements inside the cycle.</returns>
        List<OpenXmlElement> EvaluateCycle(IOpenXMLProcessorCycle topCycle, object context, Func<IOpenXMLProcessorCycleItem, List<OpenXmlElement>> processCycleItem);

        /// <summary>
        /// Evaluates an EXPR, that is, replaces all instances marked as [[...]] inside a tag fragment, provided it is not a cycle or conditional expression.
        /// </summary>
        object EvaluateFragment(string fragment, object context);

        /// <summary>
        /// Replaces any lane tag in `text` marking a lane to be excluded because of a failing condition.
        /// </summary>
        /// <remarks>
        /// Lane tags look like [[?&lt;expression&gt;]], while the lanes to delete are also preceded by a symbol, ( for text rows, # for table rows.
        /// These rows are deleted only if their expression evaluates to true.
        /// </remarks>
        /// <param name="tag">A string containing a tag and possibly other stuff</param>
        /// <param name="context">An object, which is taken as the sctuation for evaluation of expressions in the condition (i.e. the left side of the expression, if any, is the name of a property within this object</param>
        /// <param name="throwExceptionOnInvalid"></param>
        /// <returns>True if the tag denotes a failing condition and false otherwise</returns>
        bool EvaluateLaneConditionTag(string tag, object context, bool throwExceptionOnInvalid = true);

        /// <summary>
        /// Gets the cycle descriptor based on specified tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <returns></returns>
        ITemplateOracleCycleDescriptor GetCycleDescriptor(string tag);

        /// <summary>
        /// Tries to read a cycle tag (i.e. [[value]] or [[/value]]) from text.
        /// </summary>
        /// <param name="text">The input string.</param>
        /// <param name="offset">The start index for the search of a tag.</param>
        /// <param name="tag">The entire tag found in the input string.</param>
        /// <param name="index">The first position of the entire tag found in the input string.</param>
        /// <param name="opening">Whether it is an opening tag or a closing tag.</param>
        /// <returns>True if tag is found, false otherwise.</returns>
        bool GetCycleTag(string text, int offset, out string tag, out int index, out bool opening);

        /// <summary>
        /// Tries to read a cycle tag (i.e. [[[value]]] or [[[/value]]] - conditional tags have 3 instances of opening and closing braces) from text.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="offset"></param>
        /// <param name="tag">The entire tag found in the input string.</param>
        /// <param name="index">The first position of the entire tag found in the input string.</param>
        /// <param name="opening">Whether it is an opening tag or a closing tag.</param>
        /// <param name="isConditionTrue"></param>
        /// <param name="mustRemoveRow"></param>
        /// <returns>True if a tag is found, false if not found.</returns>
        bool CheckConditionTag(string text, int offset, out string tag, out int index, out bool opening, out bool isConditionTrue, out bool mustRemoveRow);

        /// <summary>
        /// Tries to read a tag that defines a lanes to delete if an expression is resolved as true.
        /// </summary>
        /// <remarks>
        /// Lane tags look like [[?&lt;expression&gt;]], while the lanes to delete are also preceded by a symbol, ( for text rows, # for table rows.
        /// These rows are deleted only if their expression evaluates to true.
        /// </remarks>
        /// <param name="text">The input string.</param>
        /// <param name="offset">The start index for the search of a tag.</param>
        /// <param name="tag">The entire tag found in the input string.</param>
        /// <param name="index">The first position of the entire tag found in the input string.</param>
        /// <param name="row"></param>
        /// <returns>True if a tag is found, false if not found.</returns>
        bool GetLaneConditionTag(string text, int offset, out string tag, out int index, out bool row);

        /// <summary>
        /// Replaces a tag with tagLen spaces in original string.
        /// </summary>
        /// <param name="text">The input string.</param>
        /// <param name="tag">The tag that will be replaced from the input string.</param>
        /// <param name="index">The first position of the tag found in the input string.</param>
        /// <returns>The resulting string containing the replaced tag.</returns>
        string MarkTagInvalid(string text, string tag, int index);

        /// <summary>
        /// Processes all the tags in `text` and replaces them with what they represent.
        /// </summary>
        /// <remarks>
        /// Can handle [[[expr]]] as well as [[expr]], as it assumes the latter is a specialized case of the former.
        /// </remarks>
        string ReplaceSimpleTags(string text, object context);

        /// <summary>
        /// Gets all tags.
        /// </summary>
        /// <param name="fragment">The fragment.</param>
        /// <returns></returns>
        IEnumerable<string> GetAllTags(string fragment);
    }

    /// <summary>
    /// Describes a cycle tag. Some cycles have no closing tag, so callers must check UsesClosingTag
    /// before looking for one.
    /// </summary>
    public interface ITemplateOracleCycleDescriptor
    {
        bool UsesClosingTag { get; }
        /// <summary>
        /// Tells whether a closing tag ends this cycle, so nested cycles are closed by the right
        /// tag.
        /// </summary>
        bool EndingTagMatches(string tag);
    }
}

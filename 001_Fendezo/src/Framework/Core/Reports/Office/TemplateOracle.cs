/*
 * Evaluates report-template tags written between << and >> against a chain of ReportTemplate
 * objects and rewrites template text with their values. TemplateOracle is the entry point: it
 * finds LOOP/ENDLOOP/SCAN cycle tags, PRNROW/PRNCOL lane condition tags and IF/ENDIF/PRINTIF
 * conditional tags, replaces plain tags with evaluated values, and wraps tags it cannot print in
 * ?? braces. Context holds the chain of named templates that a tag path is resolved against; each
 * loop item that passes the cycle's conditions gets its own copy of it. TagExpression splits a
 * dotted tag into a path and a final query, and CycleDescriptor parses a LOOP or SCAN header with
 * its optional FOR or GROUP condition. Both constructors run InitValues before any regex or brace
 * property can be used.
 */
using DocumentFormat.OpenXml;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using static Fendezo.Soldavik.FendezoApplication;
using Fendezo.Soldavik.Core.Utilities;

namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Holds a default Context used whenever a caller passes a null context, plus DataSource, the
    /// template against which CheckConditionTag evaluates IF and PRINTIF conditions.
    /// </summary>
    public class TemplateOracle : ITemplateOracle
    {
        /// <summary>
        /// Takes an existing chain, so evaluation starts with every name already present in
        /// topContext.
        /// </summary>
        public TemplateOracle(TemplateOracle.Context topContext)

        {

            if (topContext == null)
            {
                throw new ArgumentNullException("topContext", "topContext is null.");
            }

            this.defaultContext = topContext;

            // The most recently appended template of the chain, not its root, becomes DataSource.
            this.DataSource = this.defaultContext.LastObject;

            InitValues();
        }

        /// <summary>
        /// Sets the tag braces and the patterns used with them; the regexes spell out &lt;&lt;
        /// &gt;&gt; and ?? literally, so overriding OpeningBrace or ClosingBrace alone does not
        /// change what they match.
        /// </summary>
        private void InitValues()
        {
            this.OpeningBrace = "<<";
            this.ClosingBrace = ">>";

            // Matches a whole cycle tag from << to the first >>: the body may hold single >
            // characters but not >>, so <<LOOP Items |FOR A > 1|>> is one match. The keyword is a
            // prefix test and case is ignored.
            this.AnyCycleTagRegex = new Regex(@"(<<(?:LOOP|ENDLOOP|SCAN)(?:[^>]|>(?!>))*>>)", RegexOptions.IgnoreCase);

            // Same shape as AnyCycleTagRegex but for cycle tags already turned into ??...?? by
            // TagAsInvalid; ReplaceSimpleTags deletes these when the context allows cycle tag
            // parsing.
            this.AnyUnprocessedCycleTagRegex = new Regex(@"(\?\?(?:LOOP|ENDLOOP|SCAN)(?:[^>]|>(?!>))*\?\?)", RegexOptions.IgnoreCase);
            //this parses <<PRNROW expression operator "value(s)">> or
            //<<PRNCOL expression operator "value(s)">>
            this.AnyLaneConditionTagRegex = new Regex(@"(<<(?:PRNROW|PRNCOL)(?:[^>]|>(?!>))*>>)", RegexOptions.IgnoreCase);

            // Group 1 is the condition, group 2 the body up to the first <<ENDIF>>. Both groups
            // are lazy and, without RegexOptions.Singleline, . does not match a newline, so an IF
            // block spanning a line break is not found, and an outer IF pairs with the first inner
            // ENDIF.
            this.IfTagRegex = new Regex(@"<<IF\s(.*?)>>(.*?)<<ENDIF>>", RegexOptions.IgnoreCase);

            // Matches any single tag; used for plain value tags and, in EvaluateFragment, to tell
            // whether a fragment is exactly one tag.
            this.AnyTagRegex = new Regex(@"(<<(?:[^>]|>(?!>))*>>)", RegexOptions.IgnoreCase);

            this.ColumnConditionKeyword = "PRNCOL";

            // Replacement braces for tags that could not be printed; text wrapped in them no
            // longer matches AnyTagRegex and so is not evaluated again.
            this.UnprocessedOpeningBrace = "??";
            this.UnprocessedClosingBrace = "??";
        }

        /// <summary>
        /// Starts a one-item chain at contextItem, which also becomes DataSource. The Context
        /// constructor lowercases contextItem.Name, so a template without a name fails there.
        /// </summary>
        public TemplateOracle(ReportTemplate contextItem)
        {
            if (contextItem == null)
            {
                throw new ArgumentNullException("contextItem", "contextItem is null.");
            }

            this.DataSource = contextItem;
            this.defaultContext = new Context(contextItem);

            InitValues();
        }

        public virtual string ClosingBrace { get; protected set; }
        public virtual string OpeningBrace { get; protected set; }

        public ReportTemplate DataSource { get; private set; }

        protected virtual Regex AnyCycleTagRegex { get; set; }
        protected virtual Regex AnyLaneConditionTagRegex { get; set; }
        protected virtual Regex IfTagRegex { get; set; }
        protected virtual Regex AnyTagRegex { get; set; }
        protected virtual Regex AnyUnprocessedCycleTagRegex { get; set; }
        protected virtual string ColumnConditionKeyword { get; set; }
        protected virtual string UnprocessedClosingBrace { get; set; }
        protected virtual string UnprocessedOpeningBrace { get; set; }

        public event Action<string> LogBeginHandler;
        public event Action<string> LogEndHandler;

        private void LogBegin(string message)
        {
            LogBeginHandler?.Invoke(message);
        }

        private void LogEnd(string message = null)
        {
            LogEndHandler?.Invoke(message);
        }

        /// <summary>
        /// Builds the output elements for one LOOP or SCAN cycle. The select expression is
        /// evaluated in the given context or the default one; for each collection item passing the
        /// cycle's conditions a subcontext is built, then topCycle is enumerated and each yielded
        /// item is passed to processCycleItem. Exceptions raised inside the try, including those
        /// from processCycleItem, are swallowed and whatever was collected so far is returned,
        /// possibly an empty list.
        /// </summary>
        public List<OpenXmlElement> EvaluateCycle(IOpenXMLProcessorCycle topCycle, object context, Func<IOpenXMLProcessorCycleItem, List<OpenXmlElement>> processCycleItem)
        {
            var result = new List<OpenXmlElement>();

            var theContext = context as Context;
            // Only CycleDescriptor instances, as produced by GetCycleDescriptor, are handled; any
            // other descriptor gives an empty list.
            var theCycle = topCycle.Descriptor as CycleDescriptor;

            if (theContext == null)
            {
                theContext = defaultContext;
            }

            if (theContext == null || theCycle == null)
            {
                return result;
            }

            var expression = new TagExpression(theCycle.SelectExpression);

            // Runs once per page of data. It replaces topCycle.Subcontexts with one Context per
            // qualifying item of source, then collects the elements produced for each item
            // topCycle yields. A null source returns nothing and leaves Subcontexts untouched.
            IEnumerable<OpenXmlElement> EvaluateItems(ICollection source)
            {
                var itemResult = new List<OpenXmlElement>();
                var subcontexts = new List<object>();
                try
                {
                    if (source == null)
                    {
                        return itemResult;
                    }

                    foreach (var item in source)
                    {
                        var reportTemplate = item as ReportTemplate;
                        if (item != null && theCycle.CheckConditions(reportTemplate))
                        {
                            // Example: with a chain whose only name is headreporttemplate and a
                            // cycle over Orders, Path is [headreporttemplate] and Query is Orders;
                            // CompletePath keeps the chain as is and Append adds (orders, current
                            // item), so an inner tag Orders.Number resolves against that item.
                            // When the query is a call such as Sum(x), nothing is appended.
                            var subcontext = theContext.CompletePath(expression);
                            if (expression.QueryIsField)
                            {
                                subcontext = subcontext.Append(expression.Query, reportTemplate);
                            }
                            subcontexts.Add(subcontext);
                        }
                    }
                }
                catch (Exception)
                {
                    // The subcontexts gathered before the failure are kept and one placeholder
                    // over an empty ReportTemplate is added; with CanParseCycleTags off,
                    // ReplaceSimpleTags leaves ??LOOP...?? remnants in its text.
                    subcontexts.Add(new TemplateOracle.Context(new ReportTemplate()) { CanParseCycleTags = false });
                    //allow loops for properties that return null
                }

                // Set before topCycle is enumerated; each page overwrites the list left by the
                // previous page.
                topCycle.Subcontexts = subcontexts;

                foreach (var item in topCycle)
                {
                    itemResult.AddRange(processCycleItem(item));
                }
                return itemResult;
            }

            try
            {
                var expressionValue = theContext.EvaluateExpression(expression);

                var expressionValueCollection = expressionValue as ICollection;
                // Reset is called before the first pass and LoadNext before each later pass, as
                // long as IsAllDataLoaded is false; a list that reports all data loaded after the
                // first pass is processed once.
                if (expressionValue is IReportTemplatesList list)
                {
                    bool first = true;

                    while (first || !list.IsAllDataLoaded)
                    {
                        if (first)
                        {
                            list.Reset();
                            first = false;
                        }
                        else
                        {
                            list.LoadNext();
                        }

                        result.AddRange(EvaluateItems(list));
                    }

                }
                else
                {
                    // Any other value is used only if it is an ICollection; a single object or
                    // non-collection yields no elements.
                    result.AddRange(EvaluateItems(expressionValueCollection));
                }

            }
            catch (Exception)
            {
                //exp is invalid or something like that.
                //return nothing if that's the case.
            }

            return result;
        }

        /// <summary>
        /// Returns a typed value only when the trimmed fragment is exactly one non-lane tag, so
        /// &lt;&lt;Amount&gt;&gt; may come back as a decimal; anything else, including text around
        /// a tag or several tags, goes through ReplaceSimpleTags and comes back as a string. Null
        /// or empty fragments are returned unchanged.
        /// </summary>
        public object EvaluateFragment(string fragment, object context)
        {
            if (string.IsNullOrEmpty(fragment))
            {
                return fragment;
            }

            if (context == null)
            {
                context = defaultContext;
            }

            fragment = fragment.Trim();

            var match = AnyTagRegex.Match(fragment);

            // PRNROW and PRNCOL tags are kept away from EvaluateSimpleTag here; ReplaceSimpleTags
            // steps over them and leaves them in the text.
            if (match.Success && match.Value == fragment && !TagIsRowCondition(match.Value) && !TagIsColumnCondition(match.Value))
            {
                return EvaluateSimpleTag(fragment, context);
            }
            else
            {
                return ReplaceSimpleTags(fragment, context);
            }
        }

        /// <summary>
        /// The result is evaluated lazily over the match collection; blank input gives an empty
        /// sequence.
        /// </summary>
        public IEnumerable<string> GetAllTags(string fragment)
        {
            if (string.IsNullOrWhiteSpace(fragment))
            {
                return new string[] { };
            }

            return AnyTagRegex.Matches(fragment).Cast<Match>().Select(item => item.Value);
            
        }
        /// <summary>
        /// Checks a PRNROW or PRNCOL condition. After the braces and the six-letter keyword are
        /// stripped, the rest serves both as a tag path, to find the deepest chain template it
        /// names, and as the condition checked against that template. Returns false when no Context
        /// is available; throws when the tag is not a lane tag or, if requested, when the condition
        /// is invalid.
        /// </summary>
        public bool EvaluateLaneConditionTag(string tag, object context, bool throwExceptionOnInvalid = true)
        {
            if (string.IsNullOrEmpty(tag))
            {
                throw new ArgumentException("tag is null or empty.", "tag");
            }

            tag = tag.Trim();

            if (tag.StartsWith(this.OpeningBrace))
            {
                tag = tag.Remove(0, this.OpeningBrace.Length);
            }
            if (tag.EndsWith(this.ClosingBrace))
            {
                tag = tag.Remove(tag.Length - this.ClosingBrace.Length);
            }

            var lcTag = tag.Trim().ToLowerInvariant();

            // A length above six ensures something follows the keyword; <<PRNROW>> alone is
            // rejected.
            if (lcTag.Length <= 6 || (!lcTag.StartsWith("prnrow") && !lcTag.StartsWith("prncol")))
            {
                throw new ArgumentException("tag is not a lane condition tag.", "tag");
            }

            if (context == null)
            {
                context = defaultContext;
            }

            if (context == null || !(context is TemplateOracle.Context))
            {
                return false;
            }

            var expString = tag.Trim().Substring(6);
            // Only the matching chain item is used. If even the first path element differs from
            // the chain, reportTemplate is null and the condition is initialized and checked with
            // null.
            var reportTemplate = (context as Context).GetLastCommonItem(new TagExpression(expString), out var trail);

            var condExp = new TemplateConditionalExpression(tag.Trim().Substring(6));
            condExp.Initialize(reportTemplate);
            var result = condExp.Check(reportTemplate);

            if (throwExceptionOnInvalid && condExp.IsInvalidCondition)
            {
                throw new ArgumentException("Invalid lane condition argument");
            }

            return result;
        }

        /// <summary>
        /// Strips at most one leading OpeningBrace and one trailing ClosingBrace after trimming, so
        /// &lt;&lt;A.B&gt;&gt; becomes A.B; tag must not be null, as Trim is called on it directly.
        /// </summary>
        public string RemoveBraces(string tag)
        {
            tag = tag.Trim();

            if (tag.StartsWith(this.OpeningBrace))
            {
                tag = tag.Remove(0, OpeningBrace.Length);
            }
            if (tag.EndsWith(this.ClosingBrace))
            {
                tag = tag.Remove(tag.Length - ClosingBrace.Length);
            }

            return tag;
        }
        /// <summary>
        /// Evaluates one tag in the given or default context and returns the raw result of
        /// Context.EvaluateExpression, which may be a number, date, string, template or collection.
        /// Evaluation errors do not escape; they come back as a ??tag/Error:...?? string built by
        /// TagAsInvalid.
        /// </summary>
        public object EvaluateSimpleTag(string tag, object context)
        {
            if (string.IsNullOrEmpty(tag))
            {
                return tag;
            }

            if (context == null)
            {
                context = defaultContext;
            }

            tag = RemoveBraces(tag);
            string lcTag = tag.ToLowerInvariant();

            // Cycle tags yield null; the test is a prefix match on the brace-free text, so any tag
            // text starting with loop, endloop or scan is handled the same way. ReplaceSimpleTags
            // turns that null into a ?? marker.
            if (context == null || !(context is TemplateOracle.Context) || lcTag.StartsWith("loop") || lcTag.StartsWith("endloop") || lcTag.StartsWith("scan"))
            {
                return null;
            }

            object result = null;

            try
            {
                result = (context as Context).EvaluateExpression(tag);
            }
            catch (Exception ex)
            {
                result = TagAsInvalid(tag, ex);
            }

            return result;
        }
        /// <summary>
        /// Parses the text of a LOOP or SCAN tag, with or without braces, into a CycleDescriptor.
        /// Returns null for text shorter than two characters or text the CycleDescriptor
        /// constructor rejects.
        /// </summary>
        public ITemplateOracleCycleDescriptor GetCycleDescriptor(string tag)
        {
            if (tag == null || tag.Length < 2)
            {
                return null;
            }

            tag = tag.Trim();

            if (tag.StartsWith(OpeningBrace))
            {
                tag = tag.Substring(OpeningBrace.Length);
            }

            if (tag.EndsWith(ClosingBrace))
            {
                tag = tag.Substring(0, tag.Length - ClosingBrace.Length);
            }

            CycleDescriptor result = null;
            try
            {
                result = new CycleDescriptor(tag);
            }
            catch (ArgumentException)
            {
                return null;
            }

            // Only LOOP descriptors get an ending regex, since SCAN has no closing tag. For
            // SelectExpression Orders it matches <<ENDLOOP Orders>> and <<endloop  orders >> but
            // not <<ENDLOOP Items>>, so nested loops pair with their own closing tags.
            if (result.UsesClosingTag)
            {
                result.EndingTagRegex = GetLoopClosingTagRegex(result.SelectExpression);
            }

            return result;
        }

        /// <summary>
        /// Finds the first cycle tag at or after offset and reports its text, position and whether
        /// it opens a cycle; LOOP and SCAN count as opening, ENDLOOP as closing. Returns false for
        /// null text, an offset outside the text, or no match.
        /// </summary>
        public bool GetCycleTag(string text, int offset, out string tag, out int index, out bool opening)
        {
            tag = null;
            index = -1;
            opening = false;

            if (text == null)
            {
                return false;
            }

            if (offset < 0 || offset >= text.Length)
            {
                return false;
            }

            var match = AnyCycleTagRegex.Match(text, offset);

            if (!match.Success)
            {
                return false;
            }

            tag = match.Value;
            index = match.Index;
            opening = TagIsOpening(tag);

            return true;
        }

        /// <summary>
        /// Finds the first IF, PRINTIF or ENDIF tag at or after offset. For an opening tag the text
        /// after the keyword is checked as a condition against DataSource, not against a per-call
        /// context; an ENDIF leaves isConditionTrue false.
        /// </summary>
        public bool CheckConditionTag(string text, int offset, out string tag, out int index, out bool opening, out bool isConditionTrue, out bool mustRemoveRow)
        {
            mustRemoveRow = false;
            tag = null;
            index = -1;
            opening = false;
            isConditionTrue = false;

            if (text == null)
            {
                return false;
            }

            if (offset < 0 || offset >= text.Length)
            {
                return false;
            }

            // Built on each call; group 1 is everything between the keyword and the first >>,
            // leading space included, and is empty for <<ENDIF>>.
            var match = new Regex("<<(?:PRINTIF|IF|ENDIF)(.*?)>>", RegexOptions.IgnoreCase).Match(text, offset);

            if (!match.Success)
            {
                return false;
            }

            tag = match.Value;
            index = match.Index;

            // A substring test, so any matched tag whose text holds PRINTIF in any case sets the
            // flag.
            mustRemoveRow = tag?.ToUpper()?.Contains("PRINTIF") ?? false;

            opening = TagIsOpening(tag);

            if (opening)
            {
                var condExp = new TemplateConditionalExpression(match.Groups[1].Value);
                condExp.Initialize(DataSource);
                isConditionTrue = condExp.Check(DataSource);
            }

            return true;
        }

        /// <summary>
        /// Same search as GetCycleTag for PRNROW and PRNCOL tags; row tells a row condition from a
        /// column condition.
        /// </summary>
        public bool GetLaneConditionTag(string text, int offset, out string tag, out int index, out bool row)
        {
            tag = null;
            index = -1;
            row = false;

            if (text == null)
            {
                return false;
            }

            if (offset < 0 || offset >= text.Length)
            {
                return false;
            }

            var match = AnyLaneConditionTagRegex.Match(text, offset);

            if (!match.Success)
            {
                return false;
            }

            tag = match.Value;
            index = match.Index;
            row = TagIsRowCondition(tag);

            return true;
        }

        /// <summary>
        /// Replaces the tag at index with its ?? form only when the text really holds that tag at
        /// that position; otherwise the text comes back unchanged. index must not be negative,
        /// since only the end of the range is checked. Example: text Hi &lt;&lt;X&gt;&gt;, tag
        /// &lt;&lt;X&gt;&gt;, index 3 gives Hi ??X??.
        /// </summary>
        public string MarkTagInvalid(string text, string tag, int index)
        {
            if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(tag) && tag.Length + index <= text.Length)
            {
                if (text.Substring(index, tag.Length) == tag)
                {
                    text = text.Remove(index, tag.Length);
                    text = text.Insert(index, TagAsInvalid(tag));
                }
            }
            return text;
        }

        /// <summary>
        /// Replaces every IF block and plain tag with its printed value, scanning left to right;
        /// num marks where the next search starts, so inserted values are never rescanned. Lane
        /// condition tags are left in place, and values that cannot be printed, leftover cycle tags
        /// included, become ?? markers. Example: Total: &lt;&lt;Amount&gt;&gt; with Amount printing
        /// as 12.5 gives Total: 12.5 and num 11, which ends the loop.
        /// </summary>
        public string ReplaceSimpleTags(string text, object context)
        {
            if (text == null || text.Length <= 0)
            {
                return text;
            }

            if (context == null)
            {
                context = defaultContext;
            }

            if (context == null || !(context is TemplateOracle.Context))
            {
                return text;
            }

            int num = 0;
            Match match;
            string result;

            var context2 = context as TemplateOracle.Context;

            // Cycle tags marked invalid on an earlier pass are removed first, unless
            // CanParseCycleTags is off, as on the placeholder context EvaluateCycle adds when a
            // cycle source fails.
            if (context2.CanParseCycleTags)
            {
                text = AnyUnprocessedCycleTagRegex.Replace(text, string.Empty);
            }

            int j = 0;
            do
            {
                // Fewer than two characters left cannot hold another tag, so the scan stops.
                if (num >= text.Length - 1)
                {
                    break;
                }
                j++;
                // IF blocks and simple tags are searched from the current position onward, and
                // whichever starts first is taken. The loop ends when neither is found.
                match = IfTagRegex.Match(text, num);
                Match tagMatch = AnyTagRegex.Match(text, num);

                // A failed Match has Index 0, but an IF block always begins with a tag AnyTagRegex
                // also finds, so tagMatch succeeds whenever match does; on a tie the IF block
                // wins, so <<IF ...>> is never evaluated as a plain tag.
                if (match.Success && match.Index <= tagMatch.Index)
                {

                    var conditionText = match.Groups[1].Value;
                    var tagText = match.Groups[2].Value;

                    // The condition is checked against the deepest chain item named by the body's
                    // path, not the whole context; a false condition removes the whole block, body
                    // included.
                    var reportTemplate = (context as Context).GetLastCommonItem(new TagExpression(tagText), out var trail);
                    var condExp = new TemplateConditionalExpression(conditionText);
                    condExp.Initialize(reportTemplate);

                    if (condExp.Check(reportTemplate))
                    {
                        result = EvaluateSimpleTag(tagText, context)?.ToString() ?? string.Empty;
                    }
                    else
                    {
                        result = "";
                    }

                    text = text.Remove(match.Index, match.Length);
                    text = text.Insert(match.Index, result);


                    // Resumes right after the inserted value; with an empty result num stays at
                    // the block's former start.
                    num = match.Index + result.Length;

                }
                else
                {
                    match = tagMatch;
                    if (match.Success)
                    {
                        // Lane condition tags stay in the text untouched and the scan resumes
                        // after them.
                        if (TagIsRowCondition(match.Value) || TagIsColumnCondition(match.Value))
                        {
                            num = match.Index + match.Value.Length;
                        }
                        else
                        {
                            var orVal = EvaluateSimpleTag(match.Value, context);

                            // Values with no printable form (null, a template or a collection)
                            // become ??tag?? without an error part; error strings from
                            // EvaluateSimpleTag arrive already wrapped and are inserted as they
                            // are.
                            if (orVal == null || orVal is ReportTemplate || orVal is ICollection)
                            {
                                result = TagAsInvalid(match.Value);
                            }
                            else
                            {
                                result = orVal.ToString();
                                if (orVal is DateTime time)
                                {
                                    // Dates print with the short date pattern of
                                    // EnvironmentCore.CultureInfo, so only the date part appears.
                                    result = time.ToString(EnvironmentCore.CultureInfo.DateTimeFormat.ShortDatePattern);
                                }
                            }
                            text = text.Remove(match.Index, match.Length);
                            text = text.Insert(match.Index, result);
                            num = match.Index + result.Length;
                        }
                    }
                }
            } while (match.Success);


            return text;
        }

        /// <summary>
        /// Closing tag for a LOOP: ENDLOOP, optional whitespace, the select expression matched
        /// literally through Regex.Escape, optional whitespace, ignoring case.
        /// </summary>
        protected virtual Regex GetLoopClosingTagRegex(string expression)
        {
            return new Regex(@"<<ENDLOOP\s*" + Regex.Escape(expression) + @"\s*>>", RegexOptions.IgnoreCase);
        }

        protected bool TagIsColumnCondition(string tag)
        {
            return tag.ToLowerInvariant().StartsWith(this.OpeningBrace + "prncol");
        }

        /// <summary>
        /// Anything not starting with &lt;&lt;endloop or &lt;&lt;endif counts as opening, so LOOP,
        /// SCAN, IF and PRINTIF tags all do; the tag is lowercased first, so case does not matter.
        /// </summary>
        protected bool TagIsOpening(string tag)
        {
            return !tag.ToLowerInvariant().StartsWith(this.OpeningBrace + "endloop") && !tag.ToLowerInvariant().StartsWith(OpeningBrace + "endif");
        }

        protected bool TagIsRowCondition(string tag)
        {
            return tag.ToLowerInvariant().StartsWith(this.OpeningBrace + "prnrow");
        }

        /// <summary>
        /// Wraps a tag body in ?? braces so it prints visibly but is not evaluated again. With an
        /// exception, /Error: is appended with the message and first stack trace line of its inner
        /// exception, or of the exception itself when there is none; only one level is unwrapped.
        /// Examples: &lt;&lt;Foo&gt;&gt; gives ??Foo??, null gives ????.
        /// </summary>
        private string TagAsInvalid(string tag, Exception ex = null)
        {
            if (tag == null)
            {
                return this.UnprocessedOpeningBrace + this.UnprocessedClosingBrace;
            }

            StringBuilder builder = new StringBuilder();

            if (tag.StartsWith(this.OpeningBrace))
            {
                tag = tag.Substring(this.OpeningBrace.Length);
            }
            if (tag.EndsWith(this.ClosingBrace))
            {
                tag = tag.Substring(0, tag.Length - this.ClosingBrace.Length);
            }

            builder.Append(tag);
            if (ex != null)
            {
                Exception root = ex;
                if (ex.InnerException != null)
                {
                    root = ex.InnerException;
                }
                var stackTraceLines = root.StackTrace.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                string firstLine = "";
                if (stackTraceLines.Length > 0)
                {
                    firstLine = stackTraceLines[0];
                }
                builder.AppendFormat("/Error:{0}({1})", new object[] { root.Message, firstLine });
            }

            return this.UnprocessedOpeningBrace + builder.ToString() + this.UnprocessedClosingBrace;
        }

        /// <summary>
        /// Fallback used by each method taking a context whenever that argument is null; set by the
        /// constructors.
        /// </summary>
        protected TemplateOracle.Context defaultContext;
        /// <summary>
        /// An ordered chain of templates with a lowercased name for each; names[i] labels chain[i],
        /// and tag paths are matched against the names from the start. Append and CompletePath
        /// never change the chain lists in place; they return new instances with copied lists, so a
        /// context given to one cycle item is not altered through another.
        /// </summary>
        public class Context : ICloneable
        {
            /// <summary>
            /// Starts a chain of one; the name is lowercased here so later comparisons only need to
            /// lowercase the tag side.
            /// </summary>
            public Context(ReportTemplate reportTemplate)
            {
                if (reportTemplate == null)
                {
                    throw new ArgumentNullException("reportTemplate", "reportTemplate is null.");
                }

                this.CanParseCycleTags = true;

                this.LanguageCodeRegex = new Regex(@"\|\*(.{2,4})\*\|\s*\z");

                this.reportTemplateChain = new List<ReportTemplate>(1) { reportTemplate };
                this.reportTemplateNames = new List<string>(1) { reportTemplate.Name.ToLowerInvariant() };
            }


            /// <summary>
            /// Takes the given lists without copying; Append and Clone pass fresh copies. Equal
            /// counts keep the name and template lists aligned index by index.
            /// </summary>
            private Context(List<string> reportTemplateNames, List<ReportTemplate> reportTemplateChain)
            {
                if (reportTemplateNames == null)
                {
                    throw new ArgumentNullException("reportTemplateNames", "reportTemplateNames is null.");
                }
                if (reportTemplateChain == null)
                {
                    throw new ArgumentNullException("reportTemplateStack", "reportTemplateStack is null.");
                }
                if (reportTemplateNames.Count != reportTemplateChain.Count)
                {
                    throw new ArgumentException("reportTemplateNames and reportTemplateStack have different element counts");
                }

                this.CanParseCycleTags = true;

                this.LanguageCodeRegex = new Regex(@"\|\*(.{2,4})\*\|\s*\z");

                this.reportTemplateChain = reportTemplateChain;
                this.reportTemplateNames = reportTemplateNames;
            }

            public bool CanParseCycleTags { get; set; }
            /// <summary>
            /// The two lists have equal length, so checking the template list covers the name list
            /// too.
            /// </summary>
            public string LastName
            {
                get
                {
                    if (this.reportTemplateChain.Count <= 0)
                    {
                        return null;
                    }

                    return this.reportTemplateNames.Last();
                }
            }
            public ReportTemplate LastObject
            {
                get
                {
                    if (this.reportTemplateChain.Count <= 0)
                    {
                        return null;
                    }

                    return this.reportTemplateChain.Last();
                }
            }
            public int Length
            {
                get
                {
                    return this.reportTemplateChain.Count;
                }
            }

            protected Regex LanguageCodeRegex { get; set; }

            /// <summary>
            /// Returns a new context one item longer while this one keeps its own lists; a null
            /// name throws when lowercased.
            /// </summary>
            public Context Append(string name, ReportTemplate reportTemplate)
            {
                var newReportTemplateNames = reportTemplateNames.ToList();
                newReportTemplateNames.Add(name.ToLowerInvariant());

                var newReportTemplateChain = reportTemplateChain.ToList();
                newReportTemplateChain.Add(reportTemplate);

                return new Context(newReportTemplateNames, newReportTemplateChain);
            }

            /// <summary>
            /// A shallow copy: new lists holding the same template objects.
            /// </summary>
            public object Clone()
            {
                return new TemplateOracle.Context(new List<string>(this.reportTemplateNames), new List<ReportTemplate>(this.reportTemplateChain));
            }

            /// <summary>
            /// Returns a copy of this context extended to cover expression.Path. Leading names
            /// matching this chain are kept; from the first mismatch on, each further name is
            /// evaluated as a sub-path on the growing result and appended, taking the first element
            /// when the value is a collection. The walk stops at the first name that yields no
            /// template, so the result may cover only part of the path.
            /// </summary>
            public Context CompletePath(TagExpression expression)
            {
                var result = (Context)(this.Clone());
                if (expression == null)
                {
                    return result;
                }

                var fromStart = true;
                ReportTemplate theItem = null;

                for (int i = 0; i < expression.Path.Count; i++)
                {
                    var name = expression.Path[i].Trim().ToLowerInvariant();

                    if (fromStart)
                    {
                        // Once a name fails to match, fromStart stays false for the rest of the
                        // path.
                        fromStart = i < this.reportTemplateChain.Count && this.reportTemplateNames[i] == name;
                    }

                    if (!fromStart)
                    {
                        theItem = null;
                        // Example: chain [headreporttemplate], path [headreporttemplate, Orders,
                        // Lines]. At i = 1 the sub-path headreporttemplate.Orders is evaluated on
                        // the root and the first order is appended as orders; at i = 2
                        // headreporttemplate.Orders.Lines is evaluated with that order as the
                        // common item, and its first line is appended as lines.
                        var subEvalResult = result.EvaluateExpression(new TagExpression(expression.GetSubPath(i + 1)));
                        if (subEvalResult is ReportTemplate)
                        {
                            theItem = subEvalResult as ReportTemplate;
                        }
                        else if (subEvalResult is ICollection)
                        {
                            // Only the first element of a collection extends the path; an element
                            // that is not a ReportTemplate ends the walk.
                            var enumerator = (subEvalResult as ICollection).GetEnumerator();
                            enumerator.Reset();
                            enumerator.MoveNext();
                            theItem = enumerator.Current as ReportTemplate;
                        }

                        if (theItem == null)
                        {
                            break;
                        }

                        result = result.Append(name, theItem);
                    }
                }

                return result;
            }

            /// <summary>
            /// Resolves a tag against the chain and normalizes the value. The deepest matching
            /// chain item reads the rest of the path through GetValueFromString; templates,
            /// collections, paged lists, null and non-text IReportTemplateValue results pass
            /// through as they are. Other values are turned to text, filtered to characters XML can
            /// hold, and parsed back into the type LastParsedPropertyType reports, using that
            /// type's culture.
            /// </summary>
            public object EvaluateExpression(TagExpression expression)
            {
                if (expression == null)
                {
                    return null;
                }
                var lastItem = this.GetLastCommonItem(expression, out var trail);

                if (lastItem == null)
                {
                    return null;
                }

                var result = lastItem.GetValueFromString(trail, false, expression);

                if (result == null || result is ReportTemplate || result is ICollection || result is IReportTemplatesList)
                {
                    return result;
                }

                if (result is IReportTemplateValue reportTemplateValue && !(reportTemplateValue.ComparableValue is string))
                {
                    return reportTemplateValue;
                }

                var type = lastItem.LastParsedPropertyType;
                // A decimal read from a property of unknown or string type is returned as a
                // decimal before any conversion to text.
                if (result is decimal && (type == null || type.Type == typeof(string)))
                {
                    type = new LastParsedPropertyType(typeof(decimal));
                    return (decimal)result;
                }

                var stringResult = result.ToString();

                try
                {
                    // Text that XML cannot hold is filtered down to its valid characters so it can
                    // be written into the document.
                    XmlConvert.VerifyXmlChars(stringResult);
                }
                catch
                {
                    stringResult = new string(stringResult.Where(ch => (XmlConvert.IsXmlChar(ch))).ToArray());
                }

                // A |string| prefix forces text output: |string|0042 returns 0042 without numeric
                // parsing.
                if (stringResult.StartsWith("|string|"))
                {
                    return stringResult.Substring(8);
                }

                // With no type information, or a string-typed property whose value is not a
                // string, the filtered text is the result.
                if (type == null || (type.Type == typeof(string) && !(result is string)))
                {
                    return stringResult;
                }
                decimal decResult;
                // Text of numeric properties is parsed with NumberStyle and the property's
                // culture; when parsing fails, for instance on a sign or a thousands separator,
                // the checks fall through to the final return.
                if (type.Type == typeof(decimal) && !(result is decimal) && decimal.TryParse(stringResult, TemplateOracle.NumberStyle, type.Culture, out decResult))
                {
                    return decResult;
                }

                // Dates held as text are handed back to the template to prepare for printing.
                if (type.Type == typeof(DateTime) && !(result is DateTime))
                {
                    return lastItem.PrepareDateTimeForPrinting(stringResult);
                }

                int intResult;
                if (type.Type == typeof(int) && !(result is int) && int.TryParse(stringResult, TemplateOracle.NumberStyle, type.Culture, out intResult))
                {
                    return intResult;
                }

                double doubleResult;
                if (type.Type == typeof(double) && !(result is double) && double.TryParse(stringResult, TemplateOracle.NumberStyle, type.Culture, out doubleResult))
                {
                    return doubleResult;
                }

                float floatResult;
                if (type.Type == typeof(float) && !(result is float) && float.TryParse(stringResult, TemplateOracle.NumberStyle, type.Culture, out floatResult))
                {
                    return floatResult;
                }

                // Reached when no conversion applies or parsing failed; the value is returned as
                // GetValueFromString produced it.
                return result;
            }

            public object EvaluateExpression(string expression)
            {
                return EvaluateExpression(new TagExpression(expression));
            }

            /// <summary>
            /// Walks expression.Path alongside the chain names while they agree, ignoring case and
            /// spaces on the path side, and returns the last agreeing chain item; trail is the rest
            /// of the tag from the next path element through the query. Returns null when the first
            /// element differs or the path is empty. Example: names [headreporttemplate, orders]
            /// and tag Orders.Customer.Name give the orders item and trail Customer.Name.
            /// </summary>
            public ReportTemplate GetLastCommonItem(TagExpression expression, out string trail)
            {
                ReportTemplate commonItem = null;
                int lastCommonIndex = 0;
                for (int i = 0; i < expression.Path.Count; i++)
                {
                    if (i < this.reportTemplateChain.Count && reportTemplateNames[i] == expression.Path[i].Trim().ToLowerInvariant())
                    {
                        commonItem = this.reportTemplateChain[i];
                        lastCommonIndex = i;
                    }
                    else
                    {
                        break;
                    }
                }

                trail = expression.GetTrail(lastCommonIndex + 1);
                return commonItem;
            }

            protected List<ReportTemplate> reportTemplateChain;
            protected List<string> reportTemplateNames;
        }

        /// <summary>
        /// Accepts surrounding whitespace and a decimal point only, with no sign, thousands
        /// separator or exponent; in a culture using a point, 12.50 with spaces around parses while
        /// -3 and 1,000 do not.
        /// </summary>
        internal const NumberStyles NumberStyle = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowDecimalPoint;
        /// <summary>
        /// Parsed header of a LOOP or SCAN tag: the select expression, at most one FOR or GROUP
        /// condition, and for LOOP the regex that recognizes its ENDLOOP.
        /// </summary>
        public class CycleDescriptor : ITemplateOracleCycleDescriptor
        {
            public CycleDescriptor()
            {
                this.IsScan = false;
                this.SelectExpression = null;
                this.Conditions = new List<IReportTemplateCondition>(1);
                this.EndingTagRegex = null;
            }

            public CycleDescriptor(string expression)
            {
                if (string.IsNullOrEmpty(expression))
                {
                    throw new ArgumentException("expression is null or empty.", "expression");
                }

                // The header must start with LOOP or SCAN and whitespace; the select expression
                // runs to the next whitespace, so a condition needs a space before its pipe.
                // Example: LOOP Orders |FOR Status = 1| gives SelectExpression Orders and a FOR
                // condition with source Status = 1. Text after the optional condition is ignored.
                Regex openingTagRegex = new Regex(@"\A(LOOP|SCAN)\s+(\S+)\s*(?:\|(FOR|GROUP)\s([^\|]+)\|)?", RegexOptions.IgnoreCase);
                var openingTagMatch = openingTagRegex.Match(expression);

                if (!openingTagMatch.Success)
                {
                    throw new ArgumentException("expression is invalid.", "expression");
                }

                this.IsScan = openingTagMatch.Groups[1].Value.ToLowerInvariant() == "scan";
                this.SelectExpression = openingTagMatch.Groups[2].Value;
                this.EndingTagRegex = null;

                this.Conditions = new List<IReportTemplateCondition>(1);

                // Only a non-empty condition text adds a TemplateCondition, whose kind is the FOR
                // or GROUP keyword as written.
                if (openingTagMatch.Groups.Count > 3 && !string.IsNullOrEmpty(openingTagMatch.Groups[4].Value))
                {
                    this.Conditions.Add(new TemplateCondition(openingTagMatch.Groups[3].Value) { SourceExpression = openingTagMatch.Groups[4].Value });
                }
            }
            public List<IReportTemplateCondition> Conditions { get; set; }
            public Regex EndingTagRegex { get; set; }
            public bool IsScan { get; set; }
            public string SelectExpression { get; set; }
            public bool UsesClosingTag { get { return !this.IsScan; } }

            /// <summary>
            /// All conditions must pass. With none, every item passes, null included; with some, a
            /// null item fails.
            /// </summary>
            public bool CheckConditions(ReportTemplate item)
            {
                if (this.Conditions == null || this.Conditions.Count <= 0)
                {
                    return true;
                }

                if (item == null)
                {
                    return false;
                }

                foreach (var item2 in this.Conditions)
                {
                    if (!item2.Check(item))
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// False when there is no ending regex, as for SCAN descriptors or ones built with the
            /// parameterless constructor.
            /// </summary>
            public bool EndingTagMatches(string tag)
            {
                if (tag == null || this.EndingTagRegex == null)
                {
                    return false;
                }

                return this.EndingTagRegex.Match(tag).Success;
            }
        }
        /// <summary>
        /// A parsed tag path. OriginalPath holds the dotted parts as written, query included; Path
        /// holds the parts before the query, prefixed with headreporttemplate by the public
        /// constructor; Query is the last part. CreateChild steps down OriginalPath one part at a
        /// time, moving each consumed part into ParentPath.
        /// </summary>
        public class TagExpression
        {

            /// <summary>
            /// Joins OriginalPath, so the query is included and the headreporttemplate prefix
            /// appears only if it was written in the tag.
            /// </summary>
            public string PathPart
            {
                get
                {
                    return string.Join(".", OriginalPath);
                }
            }

            public bool IsFunctionCall
            {
                get
                {
                    return CheckIsFunction(CurrentPropertyName);
                }
            }

            private bool CheckIsFunction(string propertyName)
            {
                return propertyName?.Contains("(") ?? false;
            }

            /// <summary>
            /// Example: Customer.Name::N2:: gives SpecifiedFormat N2, OriginalPath [Customer,
            /// Name], Path [headreporttemplate, Customer] and Query Name. A whitespace-only
            /// expression passes the check but yields no parts, leaving Query headreporttemplate
            /// and Path empty.
            /// </summary>
            public TagExpression(string expression)
                : this()
            {
                if (string.IsNullOrEmpty(expression))
                {
                    throw new ArgumentException("expression is null or empty.", "expression");
                }

                // Only the first ::format:: section is kept as SpecifiedFormat, but every such
                // section is removed from the expression.
                expression = SetSpecifiedFormat(expression);

                var languageCodeRegex = new Regex(@"\|\*(.{2,4})\*\|\s*\z");

                // Each part loses a trailing language code of the form |*xx*|, with two to four
                // characters between the markers, and its surrounding spaces.
                OriginalPath = SplitPath(expression, languageCodeRegex)
                    .Select(item => languageCodeRegex.Replace(item, "").Trim())
                    .ToList();

                ParentPath = new List<string>();
                Path = new List<string>(OriginalPath);

                // The comparison is case-sensitive, so a path starting with HeadReportTemplate
                // gets the lowercase prefix added in front of it.
                if (Path.Count <= 0 || Path[0] != "headreporttemplate")
                {
                    Path.Insert(0, "headreporttemplate");
                }

                // The last part becomes Query and leaves Path, so Path ends one element shorter
                // than the prefixed part list.
                Query = Path.Last();
                Path.RemoveAt(Path.Count - 1);

                if (languageCodeRegex.Match(Query).Success)
                {
                    Query = languageCodeRegex.Replace(Query, "");
                }
            }

            private string SetSpecifiedFormat(string expression)
            {
                var regPattern = "::(.*?)::";
                var regEx = Regex.Match(expression, regPattern);
                if (regEx.Success)
                {
                    SpecifiedFormat = regEx.Groups[1].Value;
                    expression = Regex.Replace(expression, regPattern, "");
                }

                return expression;
            }

            /// <summary>
            /// Splits at dots outside parentheses, so Format(A.B, C).D gives Format(A.B, C) and D.
            /// An unmatched closing parenthesis is clamped to depth zero. Each pass takes one part
            /// and then skips it plus the following dot.
            /// </summary>
            private IEnumerable<string> SplitPath(string expression, Regex languageCodeRegex)
            {
                // Characters that may wrap a part: double quote, single quote, backtick, square
                // brackets and the typographic curly quotes given by code point.
                var parts = new[] { "\\\"", "'", "`", @"\[", @"\]",
                    Convert.ToChar(8216).ToString(), Convert.ToChar(8217).ToString(),
                    Convert.ToChar(8220).ToString(), Convert.ToChar(8221).ToString()};

                // The pattern only checks that the first and last characters both come from this
                // set, not that they form a pair.
                var regexString = string.Format("^({0}).*({0})$", string.Join("|", parts));
                var result = new List<string>();

                var restOfExp = expression;

                while (!string.IsNullOrWhiteSpace(restOfExp))
                {
                    int openedBraces = 0;
                    var exp = new string(restOfExp.TakeWhile(item =>
                    {
                        if (item == separator && openedBraces == 0)
                        {
                            return false;
                        }
                        else if (item == openingParenthesis)
                        {
                            openedBraces++;
                        }
                        else if (item == closingParenthesis)
                        {
                            openedBraces--;
                        }

                        if (openedBraces < 0)
                        {
                            openedBraces = 0;
                        }
                        return true;
                    }).ToArray());

                    var consumedLength = exp.Length;

                    // Parts without a parenthesis whose first and last characters are both in the
                    // set are unwrapped here; function calls keep their text as written.
                    if (!CheckIsFunction(exp))
                    {
                        if (new Regex(regexString).IsMatch(exp))
                        {
                            exp = exp.SubstringOrEmpty(1, 0);
                            if (exp.Length - 1 == 0)
                            {
                                exp = "";
                            }
                            else
                            {
                                exp = exp.SubstringOrEmpty(0, exp.Length - 1);
                            }
                        }
                    }

                    result.Add(exp);

                    // consumedLength is measured before unwrapping, so the skip covers the part as
                    // written plus its dot.
                    restOfExp = restOfExp.SubstringOrEmpty(consumedLength + 1, 0);
                }
                return result;
            }
            /// <summary>
            /// Empty lists for CreateChild to fill; Query stays null until set.
            /// </summary>
            private TagExpression()
            {
                this.OriginalPath = new List<string>();
                this.ParentPath = new List<string>();
                this.Path = new List<string>();
            }

            public string CombinedPath
            {
                get
                {
                    return this.GetSubPath(this.Path.Count);
                }
            }
            public List<string> Path { get; private set; }
            public List<string> OriginalPath { get; private set; }
            public List<string> ParentPath { get; private set; }
            public string Query { get; set; }
            /// <summary>
            /// A query without an opening parenthesis counts as a field; EvaluateCycle appends only
            /// field queries to a loop item's context.
            /// </summary>
            public bool QueryIsField
            {
                get
                {
                    return !Query.Contains("(");
                }
            }

            public string ParentTag
            {
                get
                {
                    return String.Join(".", ParentPath.Select(item => item.ToLower()));
                }
            }

            public string CurrentTag
            {
                get
                {
                    if (this.IsEnd)
                    {
                        return this.ParentTag;
                    }

                    if (this.IsBegin)
                    {
                        return this.OriginalPath?.FirstOrDefault()?.ToLower();
                    }

                    return String.Join(".", this.ParentTag, this.OriginalPath?.FirstOrDefault()?.ToLower());
                }
            }

            public bool IsEnd
            {
                get
                {
                    return this.OriginalPath.Count == 0;
                }
            }

            public bool IsBegin
            {
                get
                {
                    return this.ParentPath.Count == 0;
                }
            }

            public string CurrentPropertyName
            {
                get
                {
                    return OriginalPath?.FirstOrDefault();
                }
            }

            public string SpecifiedFormat { get; set; }

            /// <summary>
            /// Joins the first length Path elements with dots; a length of zero or less, or past
            /// the count, means the whole path. With Path [headreporttemplate, Customer],
            /// GetSubPath(1) gives headreporttemplate.
            /// </summary>
            public string GetSubPath(int length)
            {
                return string.Join(".",
                this.Path.ToArray(), 0, (length > this.Path.Count) || (length <= 0) ? this.Path.Count : length);
            }

            public static TagExpression FromParent(TagExpression source)
            {
                return source.CreateChild();
            }

            /// <summary>
            /// Returns a child one level deeper: the first OriginalPath part moves to ParentPath,
            /// the first element of both OriginalPath and Path is dropped, and Query and
            /// SpecifiedFormat carry over. For Customer.Name the child has ParentPath [Customer],
            /// OriginalPath [Name], Path [Customer] and CurrentTag customer.name. Returns null once
            /// OriginalPath is used up.
            /// </summary>
            public TagExpression CreateChild()
            {
                if (this.IsEnd)
                {
                    return null;
                }

                var result = new TagExpression();
                result.ParentPath.AddRange(this.ParentPath);
                result.ParentPath.Add(this.OriginalPath.FirstOrDefault());

                result.OriginalPath.AddRange(this.OriginalPath.Skip(1));
                result.Path.AddRange(this.Path.Skip(1));

                result.Query = this.Query;
                result.SpecifiedFormat = SpecifiedFormat;

                return result;
            }

            /// <summary>
            /// Rebuilds the tag text from Path[startIndex] onward, followed by the query; zero or
            /// less gives the full text with prefix, and an index at or past the end gives just
            /// Query. With Path [headreporttemplate, Customer] and Query Name, GetTrail(1) gives
            /// Customer.Name and GetTrail(2) gives Name.
            /// </summary>
            public string GetTrail(int startIndex)
            {
                if (startIndex <= 0)
                {
                    return this.ToString();
                }

                if (startIndex >= this.Path.Count)
                {
                    return this.Query;
                }

                var result = this.Path[startIndex];

                if (startIndex != this.Path.Count - 1)
                {
                    for (var i = startIndex + 1; i < this.Path.Count; i++)
                    {
                        result += "." + this.Path[i];
                    }
                }
                result = result + "." + this.Query;

                return result;
            }

            /// <summary>
            /// The prefixed path and query joined by dots, such as
            /// headreporttemplate.Customer.Name; with an empty Path the text starts with a dot.
            /// </summary>
            public override string ToString()
            {
                return this.CombinedPath + "." + this.Query;
            }

            private const char separator = '.';

            private const char openingParenthesis = '(';

            private const char closingParenthesis = ')';
        }
    }
}

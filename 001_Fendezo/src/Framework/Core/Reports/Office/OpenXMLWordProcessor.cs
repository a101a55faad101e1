/*
 * Fills a Word document template in place. OpenXmlPowerTools first simplifies the markup, then the
 * body's elements are copied, tags split across runs are merged into single text nodes, and rows
 * whose row conditions fail are dropped. The copy is then expanded as one cycle item with a null
 * context, column conditions run on the result, and the result replaces the body. ProcessCycleItem
 * scans each text node: it applies condition tags, turns cycle tags (single tags, or opening and
 * closing pairs tracked on a stack) into SimpleCycle or TableRowCycle objects, and fills simple
 * tags from the item's context. ProcessTopLevelCycles evaluates the found cycles deepest first
 * through the template oracle, which calls back into ProcessCycleItem for each repeated item, and
 * splices the output in. The two condition fields are instance state shared by all text nodes and
 * nested calls, so a condition opened in one node governs the nodes that follow it.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using System.Linq;
using OpenXmlPowerTools;

namespace Fendezo.Framework.Core.Reports.Office
{
    public class OpenXMLWordProcessor : OpenXMLProcessor
    {
        /// <summary>
        /// Whether the most recently read condition tag evaluated true. It lives on the instance,
        /// so it carries over to the following text nodes, to nested ProcessCycleItem calls made
        /// during cycle evaluation, and to later Process runs on the same object.
        /// </summary>
        private bool ifConditionTrue;
        /// <summary>
        /// Set while a condition's opening tag has been read but its ending tag has not. While it
        /// is set and ifConditionTrue is false, ProcessCycleItem empties each following text node
        /// that holds no condition tag and marks that node's element for removal.
        /// </summary>
        private bool isConditionStarted;

        /// <summary>
        /// Common base of the two cycle kinds found in a template. ReplaceStart and ReplaceEnd
        /// bound the range of the enclosing template that the cycle's evaluated output replaces.
        /// Priority is set to the ancestor depth of that range so ProcessTopLevelCycles can
        /// evaluate deeper cycles first.
        /// </summary>
        protected abstract class Cycle : OpenXMLCycle
        {
            public override ITemplateOracleCycleDescriptor Descriptor { get; set; }

            /// <summary>
            /// Gets or sets the priority of the cycle. The priority is used to
            /// determine in which order cycles are evaluated in the document.
            /// Higher priority cycles are evaluated before lower priority cycles.
            /// </summary>
            /// <value>The priority of the cycle.</value>
            public int Priority { get; set; }

            /// <summary>
            /// Gets or sets the replace end.
            /// </summary>
            /// <value>The replace end.</value>
            public OpenXmlElement ReplaceEnd { get; set; }

            /// <summary>
            /// Gets or sets the replace start.
            /// </summary>
            /// <value>The replace start.</value>
            public OpenXmlElement ReplaceStart { get; set; }

            /// <summary>
            /// Initializes a new instance of the Cycle class.
            /// </summary>
            public Cycle()
            {
                // A new cycle has no descriptor and no replace range until ProcessCycleItem fills
                // them from a found tag.
                this.Descriptor = null;
                this.Priority = 0;
                this.ReplaceStart = null;
                this.ReplaceEnd = null;
            }

        }

        /// <summary>
        /// Remembers an opening cycle tag that needs a closing tag while ProcessCycleItem looks for
        /// that closing tag in later text. Element and Position locate the opening tag so its text
        /// can be rewritten once the outermost block is closed.
        /// </summary>
        protected class CycleDiscovery
        {
            /// <summary>
            /// Gets or sets the descriptor.
            /// </summary>
            /// <value>The descriptor.</value>
            public ITemplateOracleCycleDescriptor Descriptor { get; set; }

            /// <summary>
            /// Gets or sets the containing element.
            /// </summary>
            /// <value>The element.</value>
            public Text Element { get; set; }

            /// <summary>
            /// Gets or sets the position.
            /// </summary>
            /// <value>The position.</value>
            public int Position { get; set; }

            /// <summary>
            /// Gets or sets the tag.
            /// </summary>
            /// <value>The tag.</value>
            public string Tag { get; set; }

            /// <summary>
            /// Initializes a new instance of the CycleDiscovery class.
            /// </summary>
            public CycleDiscovery()
            {
                this.Element = null;
                // -1 marks a discovery whose tag position has not been set yet.
                this.Position = -1;
                this.Tag = null;
            }
        }

        /// <summary>
        /// Cycle over a list of elements, such as a single paragraph or the elements between an
        /// opening and a closing tag. Each item gets its own copy of the whole list.
        /// </summary>
        protected class SimpleCycle : Cycle
        {
            /// <summary>
            /// Builds the items list.
            /// </summary>
            protected override void BuildItems()
            {
                // With no template or no subcontexts there is nothing to repeat, so the cycle
                // yields no items.
                if (this.Template == null || this.Subcontexts == null)
                {
                    this.items = new List<IOpenXMLProcessorCycleItem>(0);
                }
                else
                {
                    this.items = new List<IOpenXMLProcessorCycleItem>(this.Subcontexts.Count);
                    // One item per subcontext, in order, each with a separate CopySubtree copy, so
                    // filling one item's text leaves the template and the other items unchanged.
                    // Process uses this with a single null subcontext to run the whole body as one
                    // item.
                    foreach (Object context in this.Subcontexts)
                    {
                        this.items.Add(new Item(){
                            Context = context,
                            ItemTemplate = OpenXMLProcessor.CopySubtree(this.Template)
                        });
                    }
                }
            }

            /// <summary>
            /// Gets or sets the template.
            /// </summary>
            /// <value>The template.</value>
            public List<OpenXmlElement> Template
            {
                // Stored in the base Template; reads back as null if the base holds something
                // other than an element list.
                get { return base.Template as List<OpenXmlElement>; }
                set { base.Template = value; }
            }

            /// <summary>
            /// Item of a SimpleCycle; ProcessCycleItem reads ItemTemplate as the list of elements
            /// to fill and returns that list.
            /// </summary>
            public class Item : OpenXMLCycleItem
            {
                /// <summary>
                /// Gets or sets the item template.
                /// </summary>
                /// <value>The item template.</value>
                public List<OpenXmlElement> ItemTemplate
                {
                    get { return base.ItemTemplate as List<OpenXmlElement>; }
                    set { base.ItemTemplate = value; }
                }

            }
        }

        /// <summary>
        /// Cycle that repeats one table row once per subcontext, either whole or only the cells
        /// from StartColumn through EndColumn.
        /// </summary>
        protected class TableRowCycle : Cycle
        {
            /// <summary>
            /// Inclusive child indexes of the repeated part of the row. ProcessCycleItem takes the
            /// item's template with GetRange(start, end - start + 1), so start 1 and end 3 cover
            /// three children. Setting either bound through its property calls Rebuild.
            /// </summary>
            protected int endColumn;
            protected int startColumn;

            /// <summary>
            /// Gets or sets the end column.
            /// </summary>
            /// <value>The end column.</value>
            public int EndColumn
            {
                get { return this.endColumn; }
                set
                {
                    this.endColumn = value;
                    this.Rebuild();
                }
            }

            /// <summary>
            /// Gets or sets the start column.
            /// </summary>
            /// <value>The start column.</value>
            public int StartColumn
            {
                get { return this.startColumn; }
                set
                {
                    this.startColumn = value;
                    this.Rebuild();
                }
            }
            /// <summary>
            /// Gets or sets the row.
            /// </summary>
            /// <value>The row.</value>
            public TableRow Template
            {
                // As with SimpleCycle, a base template that is not a row reads back as null.
                get { return base.Template as TableRow; }
                set { base.Template = value; }
            }

            /// <summary>
            /// Spans columns.
            /// </summary>
            /// <param name="row">The row.</param>
            /// <param name = "first">first.</param>
            public void SpanColumns(TableRow row, bool first)
            {
                // Called by SpanResult for each repeated row. Cells outside the repeated column
                // range get a vertical merge: Restart in the first row and Continue in the rest,
                // so each such cell shows once across all copies. Example: a five-cell row with
                // columns 1 to 3 repeated for three contexts leaves cells 0 and 4 merged down the
                // three rows.
                if (!row.HasChildren)
                {return;}
                // i counts every child element of the row, so the range check is made on child
                // positions; children that are not cells are skipped afterwards.
                int l = row.ChildElements.Count;
                for (int i = 0; i < l; ++i)
                {
                    if (i >= this.startColumn && i <= this.endColumn)
                    {continue;}
                    var cell = row.ChildElements[i] as TableCell;
                    if (cell == null)
                    {continue;}
                    // Cell properties and the merge element are created when absent, so the merge
                    // value can always be set.
                    if (cell.TableCellProperties == null)
                    {cell.TableCellProperties = new TableCellProperties();}
                    if (cell.TableCellProperties.VerticalMerge == null)
                    {cell.TableCellProperties.VerticalMerge = new VerticalMerge();}
                    cell.TableCellProperties.VerticalMerge.Val =  (first ? MergedCellValues.Restart : MergedCellValues.Continue);
                    // In continuation rows the cell content is cleared: the first paragraph is
                    // kept but emptied and each later paragraph is removed. ToList takes a
                    // snapshot of the children so that removing them does not disturb the loop.
                    if (first)
                    {continue;}
                    bool firstParagraph = false;
                    foreach (OpenXmlElement element in cell.ChildElements.ToList())
                    {
                        Paragraph paragraph = element as Paragraph;
                        if (paragraph == null)
                        {continue;}
                        if (firstParagraph)
                        {cell.RemoveChild(paragraph);}
                        else
                        {paragraph.RemoveAllChildren();}
                        firstParagraph = true;
                    }
                }
            }

            /// <summary>
            /// Spans result.
            /// </summary>
            /// <param name="result">The result.</param>
            public void SpanResult(List<OpenXmlElement> result)
            {
                TableRow row;
                // Only the first element of the result gets Restart. first is cleared after the
                // first element even if that element is not a row.
                bool first = true;
                foreach (OpenXmlElement element in result)
                {
                    row = element as TableRow;
				{
                    if (row != null)
                    {
                        this.SpanColumns(row, first);
                    }
                    first = false;
                }
                }
            }

            /// <summary>
            /// Builds the items list.
            /// </summary>
            protected override void BuildItems()
            {
                // Each item gets a deep clone of the whole row together with the column range, so
                // filling items never touches the template row.
                if (this.Template == null || this.Subcontexts == null)
                {
                    this.items = new List<IOpenXMLProcessorCycleItem>(0);
                }
                else
                {
                    this.items = new List<IOpenXMLProcessorCycleItem>(this.Subcontexts.Count);
                    foreach (Object context in this.Subcontexts)
                    {
                        this.items.Add(new Item(){
                            Context = context,
                            ItemTemplate = (TableRow) this.Template.CloneNode(true),
                            StartColumn = this.startColumn,
                            EndColumn = this.endColumn
                        });
                    }
                }
            }

            /// <summary>
            /// Item of a TableRowCycle. ProcessCycleItem fills only the children of ItemTemplate
            /// within the column range and, unless a cycle replaces the row, returns the row
            /// itself.
            /// </summary>
            public class Item : OpenXMLCycleItem
            {
                /// <summary>
                /// Gets or sets the end column.
                /// </summary>
                /// <value>The end column.</value>
                public int EndColumn { get; set; }

                /// <summary>
                /// Gets or sets the item template.
                /// </summary>
                /// <value>The item template.</value>
                public TableRow ItemTemplate
                {
                    get { return base.ItemTemplate as TableRow; }
                    set { base.ItemTemplate = value; }
                }

                /// <summary>
                /// Gets or sets the start column.
                /// </summary>
                /// <value>The start column.</value>
                public int StartColumn { get; set; }

            }
        }

        protected override string GetCommonApplicationName()
        {
            return "Word";
        }

        protected override ReportTemplate DataSource
        {
            get
            {
                return (this.TemplateOracle as TemplateOracle).DataSource;
            }
        }

        /// <summary>
        /// Merges a tag split across several text nodes into startText and returns the position
        /// just past the closing brace in the merged text. Text nodes after startText, up to and
        /// including endText, are appended and removed, and a run left with no text is removed too.
        /// Example: 'Hi {na', 'm', 'e} x' with tagEndPosition 2 give 'Hi {name} x' and 6 + 1 + 2 =
        /// 9, just after the '}' at index 8. Null input or a negative position returns 0.
        /// </summary>
        public static int ConsolidateTag(Text startText, Text endText, int tagEndPosition)
        {
            if (startText == null || endText == null || tagEndPosition < 0)
            {
                return 0;
            }

            // A tag held in one node needs no merge, so its end position is returned unchanged.
            if (startText == endText)
            {
                return tagEndPosition;
            }

            string fullTag = startText.Text;
            int fullTagPosition = fullTag.Length;

            OpenXmlElement current = startText;
            do
            {
                // The next node is read before the current one can be removed. At the end of a
                // run, the walk moves on to the first text child of the next Run sibling of that
                // run; if that run has no text child, the walk ends.
                OpenXmlElement next = current.NextSibling();
                if (next == null && current.Parent.NextSibling<Run>() != null)
                {
                    var list = current.Parent.NextSibling<Run>().OfType<Text>();
                    if (list.Count() > 0)
                    {
                        next = list.First();
                    }
                }

                // Non-text nodes such as run properties are passed over, and startText itself is
                // only the base that the other texts are appended to.
                if (current is Text && current != startText)
                {
                    fullTag += ((Text) current).Text;
                    // For endText only the part up to the tag end is counted, so the sum is a
                    // position in the merged text, not its total length.
                    fullTagPosition += current == endText ? tagEndPosition : ((Text) current).Text.Length;

                    OpenXmlElement parent = current.Parent;
                    parent.RemoveChild(current);
                    // A run with no text left is removed as a whole, even if it still has
                    // properties or other children.
                    if (parent.OfType<Text>().Count() <= 0)
                    {
                        parent.Parent.RemoveChild(parent);
                    }

                    if (current == endText)
                    {
                        break;
                    }
                }

                current = next;
            }
            while (current != null);

            startText.Text = fullTag;

            return fullTagPosition;
        }

        /// <summary>
        /// Applies the paragraph version to each paragraph in the list, whether it is a list entry
        /// itself or nested inside one, such as a paragraph in a table cell. A null list or an
        /// empty brace leaves the elements as they are.
        /// </summary>
        public static void EliminateTagSplits(List<OpenXmlElement> subtree, string openingBrace, string closingBrace)
        {
            if (subtree == null || string.IsNullOrEmpty(openingBrace) || string.IsNullOrEmpty(closingBrace))
            {return;}
            foreach (OpenXmlElement element in subtree)
            {
                if (element == null)
                {continue;}
                if (element is Paragraph)
                {OpenXMLWordProcessor.EliminateTagSplits(element as Paragraph, openingBrace, closingBrace);}
                else
                {
                    foreach (Paragraph paragraph in element.Descendants<Paragraph>())
                    {
                        OpenXMLWordProcessor.EliminateTagSplits(paragraph, openingBrace, closingBrace);
                    }
                }
            }
        }

        /// <summary>
        /// Scans the paragraph's runs for an opening brace and then its closing brace. When the two
        /// are in different text nodes, ConsolidateTag merges them into the opening node, so later
        /// tag matching sees each tag as one string. tagEndPosition is where the next search
        /// starts, and searchStartPoint holds the node of an opening brace whose closing brace is
        /// still being sought.
        /// </summary>
        public static void EliminateTagSplits(Paragraph paragraph, string openingBrace, string closingBrace)
        {
            if (paragraph == null || string.IsNullOrEmpty(openingBrace) || string.IsNullOrEmpty(closingBrace))
            {return;}
            OpenXmlElement element = paragraph.FirstChild;
            Text searchStartPoint = null;
            int tagEndPosition = 0;
            int index = -1;
            while (element != null)
            {
                if (element is Run)
                {
                    OpenXmlElement childElement = element.FirstChild;
                    while (childElement != null)
                    {
                        if (childElement is Text)
                        {
                            // Until an opening brace is found, the opening brace is sought; after
                            // that, the closing brace, and that search may go on through later
                            // text nodes and runs.
                            string brace = (searchStartPoint == null ? openingBrace : closingBrace);
                            // A start at or past the end of the text counts as not found, without
                            // calling IndexOf.
                            if(tagEndPosition < ((Text) childElement).Text.Length)
                            {
                                index = ((Text) childElement).Text.IndexOf(brace, tagEndPosition);
                            }
                            else
                            {
                                index = -1;
                            }
                            if (index > -1)
                            {
                                // childElement is not advanced here, so the same node is searched
                                // again from just after the opening brace for the closing brace.
                                if (searchStartPoint == null)
                                {
                                    searchStartPoint = childElement as Text;
                                    tagEndPosition = index + brace.Length;
                                }
                                else
                                {
                                    // After merging, the scan resumes in the merged node from just
                                    // past the closing brace, looking for the next opening brace.
                                    // Example: '{a' and 'b}' in two runs: the closing brace is at
                                    // index 1 of the second node, 2 is passed in, and the merged
                                    // '{ab}' returns 2 + 2 = 4, its end.
                                    tagEndPosition = OpenXMLWordProcessor.ConsolidateTag(searchStartPoint, childElement as Text, index + brace.Length);
                                    childElement = searchStartPoint;
                                    // element is reset to the run of the merged node, because the
                                    // runs that followed it may have been removed.
                                    element = childElement.Parent;
                                    searchStartPoint = null;
                                }
                            }
                            else
                            {
                                // Moving to another node, or past a non-text child, restarts the
                                // search at the start of that node.
                                tagEndPosition = 0;
                                childElement = childElement.NextSibling();
                            }
                        }
                        else
                        {
                            tagEndPosition = 0;
                            childElement= childElement.NextSibling();
                        }
                    }
                }
                element = element.NextSibling();
            }
        }

        /// <summary>
        /// Processes the document.
        /// </summary>
        protected override void Process()
        {
            // Opens the output file for editing and processes its document in place.
            using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(this.OutputFile, true))
            {
                Process(wordDoc);
            }
        }

        /// <summary>
        /// Rewrites the body of the given document. The order of steps matters: split tags are
        /// merged before row conditions and cycle scanning read tag text, rows are filtered before
        /// they are repeated, and columns are filtered only on the finished result.
        /// </summary>
        public void Process(WordprocessingDocument template)
		{
			this.CheckNullOracle();
			if (template == null)
            {return;}

			// Of the simplifications, only proofing marks and soft hyphens are removed; comments,
			// field codes, content controls, notes and the other settings are left as they are.
			OpenXmlPowerTools.SimplifyMarkupSettings settings = new OpenXmlPowerTools.SimplifyMarkupSettings
            {
                RemoveComments = false,
                RemoveContentControls = false,
                RemoveEndAndFootNotes = false,
                RemoveFieldCodes = false,
                RemoveLastRenderedPageBreak = false,
                RemovePermissions = false,
                RemoveProof = true,
                RemoveRsidInfo = false,
                RemoveSmartTags = false,
                RemoveSoftHyphens = true,
                ReplaceTabsWithSpaces = false
            };
			MarkupSimplifier.SimplifyMarkup(template, settings);

			Body mainDocumentBody = template.MainDocumentPart.Document.Body;

			this.LogBegin("Copy subtree");
			// Work is done on a copy of the body's elements; the body itself is cleared and
			// refilled only at the end.
			var subjectTree = OpenXMLProcessor.CopySubtree(mainDocumentBody.ChildElements.ToList());
			this.LogEnd("Ok");

			this.LogBegin("Lane conditions");
			OpenXMLWordProcessor.EliminateTagSplits(subjectTree, this.TemplateOracle.OpeningBrace, this.TemplateOracle.ClosingBrace);
			this.ProcessLaneConditions(subjectTree, true);
			this.LogEnd("Ok");

			this.LogBegin("Processing text");
			// The whole copy is wrapped in a SimpleCycle with one null subcontext, so the body
			// goes through the same ProcessCycleItem path as a repeated block, with a null context
			// for simple tags.
			SimpleCycle cycle = new SimpleCycle(){Template = subjectTree};
            cycle.Subcontexts = new List<object>(1){null};
			IOpenXMLProcessorCycleItem item;
			using (var iterator = cycle.GetEnumerator())
			{
                // The single item is taken from the cycle's enumerator. If none is produced, the
                // method returns before the body is cleared, leaving it as it was.
                iterator.MoveNext();
				item = iterator.Current;
			}
			if (item == null)
			{return;}
			var result = this.ProcessCycleItem(item);
			this.LogEnd("Ok");

			this.LogBegin("Finalizing");
			// Column conditions run on the processed result, after rows have been repeated.
			this.ProcessLaneConditions(result, false);

			mainDocumentBody.RemoveAllChildren();
			mainDocumentBody.Append(result);
            RemoveLastEmptyParagraphs(mainDocumentBody);
			this.LogEnd("Ok");
		}

        /// <summary>
        /// Removes trailing paragraphs without text or other run content, one at a time, stopping
        /// at one that directly follows a table. The last paragraph among the
        /// body's children is taken even when a table or another element follows it.
        /// </summary>
        private void RemoveLastEmptyParagraphs(Body body)
        {
            Paragraph lastParagraph = body.Elements<Paragraph>().LastOrDefault();
            while (lastParagraph != null && lastParagraph.InnerText =="" && !(lastParagraph.PreviousSibling() is Table)
                && !lastParagraph.Descendants<Run>().Any(r => r.ChildElements.Any(c => !(c is Text) && !(c is RunProperties) && !(c is LastRenderedPageBreak))))
            {
                body.RemoveChild(lastParagraph);
                // The last paragraph is looked up again after each removal, so trailing empty
                // paragraphs are removed one by one.
                lastParagraph = body.Elements<Paragraph>().LastOrDefault();
            }
        }

        /// <summary>
        /// Raises the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>OpenXMLElements</returns>
        internal static OpenXmlElement RaiseNode(OpenXmlElement node)
        {
            // Lifts a Text to the parent of its run (a Text in a Run in a Paragraph gives the
            // Paragraph) and a Run to its parent. Any other node, or null, is returned as it is.
            // Cycle ranges are built from these raised nodes.
            OpenXmlElement returnNode = node;
            if (returnNode == null || (!(returnNode is Text) && !(returnNode is Run)))
            {return returnNode;}
            returnNode = returnNode.Parent;
            if (returnNode == null || (!(returnNode is Text) && !(returnNode is Run)))
            {return returnNode;}
            return returnNode.Parent;
        }

        /// <summary>
        /// Removes the column of cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        internal static void RemoveColumnOfCell(TableCell cell)
        {
            // Removes the cell's column, found by the cell's index among the cells of its row,
            // from the table grid and from each row. Nothing is removed when the cell has no
            // parent, when the row's parent is not a table, or when the grid has one column or
            // none. A row with a single cell, or with too few cells, keeps its cells.
            if (cell == null || cell.Parent == null)
            {return;}
            int index = cell.Parent.OfType<TableCell>().ToList().IndexOf(cell);
            Table table = cell.Parent.Parent as Table;
            if (index < 0 || table == null)
            {return;}
            var grids = table.OfType<TableGrid>();
            if (grids.Count() > 0)
            {
                TableGrid grid = grids.First();
                List<GridColumn> columns = grid.OfType<GridColumn>().ToList();
                if(columns.Count <= 1)
                {return;}
                GridColumn column = columns[index];
                grid.RemoveChild(column);
            }
            foreach (TableRow row in table.OfType<TableRow>())
            {
                List<TableCell> cells = row.OfType<TableCell>().ToList();
                if (cells.Count <= 1)
                {continue;}
                if (cells.Count > index)
                {row.RemoveChild(cells[index]);}
            }
        }

        internal static void RemoveRowOfCell(TableCell cell)
        {
			// Removes the whole row holding the cell, together with all its cells.
			if (cell == null || cell.Parent == null)
            {return;}
            cell.Parent.Remove();
        }

        /// <summary>
        /// Removes the tag.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="index">The index.</param>
        internal static void RemoveTag(Text node, string tag, int index)
        {
            // Deletes the tag only when it sits at exactly that index, so a stale position leaves
            // the text unchanged.
            if (node.Text.Substring(index, tag.Length) == tag)
            {node.Text = node.Text.Remove(index, tag.Length);}
        }

        /// <summary>
        /// Replaces the tag.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="index">The index.</param>
        private string ReplaceTag(Text node, string tag, int index)
        {

            // Returns the text with every occurrence of the tag swapped for the oracle's
            // invalid-marked form of that tag, for the caller to assign. index does not affect the
            // result.
            return node.Text.Replace(tag, this.TemplateOracle.MarkTagInvalid(tag,tag,0));
        }

        /// <summary>
        /// Sets the node value.
        /// </summary>
        /// <param name="subtree">The subtree.</param>
        /// <param name="node">The node.</param>
        /// <param name="text">The text.</param>
        internal static void SetNodeValue(List<OpenXmlElement> subtree, Text node, string text)
        {
            // Newlines in the value become Break elements. 'a', newline, 'b' turns the node into a
            // clone holding 'a', a Break and a clone holding 'b', which replace the node in the
            // subtree. The clones are deep copies, so they keep the node's attributes. A value
            // with no newline is written into the node directly.
            string[] portions = text.Split(new string[]{"\n"}, StringSplitOptions.None);
            if (portions.Length > 1)
            {
                // n portions need n text nodes and n - 1 breaks.
                List<OpenXmlElement> newPortions = new List<OpenXmlElement>(portions.Length * 2 - 1);
                bool first = true;
                foreach (string portion in portions)
                {
                    if (first)
                    {first = false;}
                    else
                    {newPortions.Add(new Break());}
                    Text newPortion = (Text) node.CloneNode(true);
                    newPortion.Text = portion;
                    newPortions.Add(newPortion);
                }
                OpenXMLProcessor.ReplaceSubtreePortion(subtree, node, node, newPortions);
            }
            else
            {node.Text = text;}
        }

        /// <summary>
        /// Marks the tag as invalid.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="index">The index.</param>
        internal void MarkTagInvalid(Text node, string tag, int index)
        {
            // The oracle rewrites the node's whole text only when the tag is found at the given
            // index.
            if (node.Text.Substring(index, tag.Length) == tag)
            {node.Text = this.TemplateOracle.MarkTagInvalid(node.Text, tag, index);}
        }

        /// <summary>
        /// Processes the column conditions.
        /// </summary>
        /// <param name="table">The table.</param>
        protected void ProcessColumnConditions(Table table)
        {
            if (table == null)
            {return;}
            // Each row's cells are checked in order for column condition tags, and a cell whose
            // conditions evaluate false removes its column across the whole table. The next cell
            // is read first, because the current one may be removed.
            foreach (TableRow row in table.OfType<TableRow>())
            {
                IEnumerable<TableCell> list = row.OfType<TableCell>();
                if (list.Count() > 0)
                {
                    TableCell cell = list.First();
                    while (cell != null)
                    {
                        TableCell next = cell.NextSibling<TableCell>();
                        if (!this.ProcessLaneConditionTags(cell, false))
                        {OpenXMLWordProcessor.RemoveColumnOfCell(cell);}
                        cell = next;
                    }
                }
            }
        }

        /// <summary>
        /// Processes the cycle item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>List(of OpenXmlElement)</returns>
        protected List<OpenXmlElement> ProcessCycleItem(IOpenXMLProcessorCycleItem item)
        {
            // Fills one item's template and returns the elements that stand for the item. A
            // SimpleCycle item uses its element list; a TableRowCycle item uses its row's children
            // from StartColumn through EndColumn. Any other item, or an empty template, gives an
            // empty list.
            if (item == null)
            {return new List<OpenXmlElement>(0);}
            List<OpenXmlElement> template = null;
            List <OpenXmlElement> returnValue = null;
            if (item is SimpleCycle.Item)
            {template = ((SimpleCycle.Item) item).ItemTemplate;}
			if (item is TableRowCycle.Item)
			{
				TableRowCycle.Item rowItem = item as TableRowCycle.Item;
				template = rowItem.ItemTemplate.ChildElements.ToList();
				template = template.GetRange(rowItem.StartColumn, rowItem.EndColumn - rowItem.StartColumn + 1);
			}
			if (template == null || template.Count <= 0)
            {return new List<OpenXmlElement>(0);}

			int l = template.Count;
			// Opening tags still waiting for their closing tag. The stack lives across text nodes
			// and elements, so a block may start in one paragraph and end in a later one.
			Stack<CycleDiscovery> cycleDiscoveries = new Stack<CycleDiscovery>(3);
			// Cycles found at this level. Cycles nested inside them stay in their templates and
			// are found again when those templates are processed.
			List<Cycle> foundCycles = new List<Cycle>(1);
            // Root of the range claimed by the last found cycle. Text nodes equal to it or below
            // it are skipped, because that range is replaced by the cycle's output.
            OpenXmlElement lastFoundTextElement = null;
            // Top-level elements marked by false conditions. The helper keeps the list free of
            // duplicates, and removal waits until scanning ends so that the index loop over the
            // template is not disturbed.
            List<OpenXmlElement> paragrapsToRemove = new List<OpenXmlElement>();
            Action<OpenXmlElement> addParagraphToRemove = (toRemove) =>
            {
                if (!paragrapsToRemove.Contains(toRemove))
                {
                    paragrapsToRemove.Add(toRemove);
                }
            };

            for (int ci = 0; ci < l;++ci)
			{
				OpenXmlElement element = template[ci];
                foreach(Text node in element.Descendants<Text>())
                {
                    if (lastFoundTextElement != null && node == lastFoundTextElement || lastFoundTextElement != null && node.Ancestors<OpenXmlElement>().Contains(lastFoundTextElement))
                    {
                        continue;
                    }

                    lastFoundTextElement = null;
                    // position is where the oracle's next tag search starts in this node's text;
                    // hasCycleTags decides afterwards whether simple tags are filled.
                    int position = 0;
                    bool hasCycleTags = false;
                    string tag;
                    do
                    {
                        bool isConditionTrue = false;
                        bool removeParagraphLine = false;
                        // Condition tags are checked first on each pass. On a hit, the result is
                        // stored in the instance field, so it also holds for the following text
                        // nodes.
                        if (this.TemplateOracle.CheckConditionTag(node.Text, position, out string condition, out int newPosition, out bool begginingTag, out isConditionTrue, out removeParagraphLine))
                        {
                            this.ifConditionTrue = isConditionTrue;
                            if (begginingTag)
                            {
                                this.isConditionStarted = true;
                                // The condition text is removed wherever it occurs in the node.
                                // The node is then checked once more for an ending tag, which
                                // makes a short condition that opens and closes in the same node.
                                node.Text = node.Text.Replace(condition, "");
                                
                                int endingForShortCondition = 0;
                                bool checkLineRemove2;
                                if (this.TemplateOracle.CheckConditionTag(node.Text, position, out string endingCondition2, out endingForShortCondition, out begginingTag, out isConditionTrue, out checkLineRemove2)
                                    && begginingTag == false)
                                {
                                    node.Text = node.Text.Replace(endingCondition2, "");
                                    this.isConditionStarted = false;
                                }
                                
                                if (!this.ifConditionTrue)
                                {
                                    // A false condition may also drop the element holding it, when
                                    // the tag asks for its line to be removed.
                                    if (removeParagraphLine)
                                    {
                                        addParagraphToRemove(element);
                                    }

                                    // Only the text before newPosition is kept; a short condition drops
                                    // only the text between its tags.
                                    node.Text = this.isConditionStarted ? node.Text.Substring(0, newPosition) : node.Text.Remove(newPosition, endingForShortCondition - newPosition);
                                }
                            }
                            else
                            {
                                // Ending tag: the condition closes. If it was false, the element
                                // is marked for removal and only the text from newPosition onward
                                // is kept.
                                this.isConditionStarted = false;
                                node.Text = node.Text.Replace(condition, "");
                                if (!this.ifConditionTrue)
                                {
                                    addParagraphToRemove(element);
                                    node.Text = node.Text.Substring(newPosition);
                                }
                            }
                        }
                        else if(this.isConditionStarted && !this.ifConditionTrue)
                        {
                            // Inside an open false condition, a node with no condition tag is
                            // emptied and its element marked. Setting tag to null makes continue
                            // end the loop, because continue in a do-while jumps to the while
                            // test.
                            addParagraphToRemove(element);
                            node.Text = string.Empty;
                            tag = null;
							continue;
                        }


                        // Cycle tags are then sought from position, and position moves past each
                        // tag found so the next pass reaches the next tag.
                        if (this.TemplateOracle.GetCycleTag(node.Text, position, out tag, out int tagPosition, out bool isStarting))
                        {
                            hasCycleTags = true;
                            position = tagPosition + tag.Length;
                            if (isStarting)
                            {
                                ITemplateOracleCycleDescriptor descriptor = this.TemplateOracle.GetCycleDescriptor(tag);
                                // A tag with no descriptor is rewritten through the oracle as
                                // invalid and is not treated as a cycle.
                                if (descriptor == null)
                                {this.MarkTagInvalid(node, tag, tagPosition);}
                                else
                                {
                                    // Block cycles wait on the stack for their closing tag.
                                    if (descriptor.UsesClosingTag)
                                    {
                                        cycleDiscoveries.Push(new CycleDiscovery(){Element = node, Tag = tag, Position = tagPosition, Descriptor = descriptor});
                                    }
                                    else if (cycleDiscoveries.Count == 0)
                                    {
                                        // A single-tag cycle is built only when no block is open;
                                        // inside a block it is left untouched in the text and
                                        // stays in the block's template. The tag is rewritten
                                        // before the template is captured, so every copy carries
                                        // the rewritten form.
                                        node.Text = this.ReplaceTag(node, tag, tagPosition);
                                        
                                        OpenXmlElement raisedNode = OpenXMLWordProcessor.RaiseNode(node);
                                        Cycle cycle;
                                        // A tag in a table cell repeats that whole row, from its
                                        // first cell to its last, and claims the row; anywhere
                                        // else, the raised element is cloned as the template and
                                        // claimed. Priority is the ancestor count, so deeper
                                        // cycles sort first.
                                        if (raisedNode.Parent != null && raisedNode.Parent is TableCell)
                                        {
                                            cycle = new TableRowCycle(){
                                                Template = raisedNode.Parent.Parent as TableRow,
                                                StartColumn = OpenXMLProcessor.GetIndexOf(raisedNode.Parent.Parent.First((OpenXmlElement e) => e is TableCell)),
                                                EndColumn = OpenXMLProcessor.GetIndexOf(raisedNode.Parent.Parent.Last((OpenXmlElement e) => e is TableCell)),
                                                ReplaceStart = raisedNode.Parent.Parent,
                                                ReplaceEnd = raisedNode.Parent.Parent,
                                                Priority = raisedNode.Parent.Parent.Ancestors<OpenXmlElement>().Count()
                                            };
                                            lastFoundTextElement = raisedNode.Parent.Parent;
                                        }
                                        else
                                        {
                                            cycle = new SimpleCycle(){
                                                Template = new List<OpenXmlElement>{raisedNode.CloneNode(true)},
                                                ReplaceStart = raisedNode,
                                                ReplaceEnd = raisedNode,
                                                Priority = raisedNode.Ancestors<OpenXmlElement>().Count()
                                            };
                                            lastFoundTextElement = raisedNode;
                                        }
                                        cycle.Descriptor = descriptor;
                                        foundCycles.Add(cycle);
                                    }
                                }
                            }
                            else if (cycleDiscoveries.Count > 0)
                            {
                                // A closing tag counts only when it matches the innermost open
                                // block. One that does not match, or a closing tag with no open
                                // block, is stepped over.
                                CycleDiscovery discovery = cycleDiscoveries.Peek();
                                ITemplateOracleCycleDescriptor descriptor = discovery.Descriptor;
                                if (descriptor.UsesClosingTag && descriptor.EndingTagMatches(tag))
                                {
                                    if (cycleDiscoveries.Count > 1)
                                    {
                                        // Closing a nested block only pops it. Its tags stay in
                                        // the enclosing block's text and are handled when that
                                        // block's items are processed.
                                        cycleDiscoveries.Pop();
                                    }
                                    else if (cycleDiscoveries.Count == 1)
                                    {
                                        // Closing the outermost block rewrites both tags, raises
                                        // both ends, and lets ReconcileNodes adjust the ends
                                        // before the range is chosen.
                                        node.Text = this.ReplaceTag(node, tag, tagPosition);
                                        discovery.Element.Text = this.ReplaceTag(discovery.Element, discovery.Tag, discovery.Position);
                                        OpenXmlElement start = OpenXMLWordProcessor.RaiseNode(discovery.Element);
                                        OpenXmlElement end = OpenXMLWordProcessor.RaiseNode(node);
                                        OpenXMLProcessor.ReconcileNodes(ref start, ref end);
                                        Cycle cycle;
                                        // When both ends are table cells, the cells from start to
                                        // end of that row are repeated and the row is replaced.
                                        // Otherwise the template elements from start through end
                                        // are copied as the block template.
                                        if(start is TableCell && end is TableCell)
                                        {
                                            cycle = new TableRowCycle(){
                                                Template = start.Parent as TableRow,
                                                StartColumn = OpenXMLProcessor.GetIndexOf(start),
                                                EndColumn = OpenXMLProcessor.GetIndexOf(end),
                                                ReplaceStart = start.Parent,
                                                ReplaceEnd = start.Parent
                                            };
                                        }
                                        else
                                        {
                                            cycle = new SimpleCycle(){
                                                Template = OpenXMLProcessor.CopySubtreePortion(template, start, end),
                                                ReplaceStart = start,
                                                ReplaceEnd = end
                                            };
                                        }
                                        cycle.Descriptor = discovery.Descriptor;
                                        // Priority is again the depth of the start, and end
                                        // becomes the claimed element, so its text and everything
                                        // below it are skipped.
                                        cycle.Priority = start.Ancestors<OpenXmlElement>().Count();
                                        lastFoundTextElement = end;
                                        foundCycles.Add(cycle);
    										cycleDiscoveries.Pop();
                                    }
                                }
                            }
                        }
                    }
                    while (tag != null);
                    // Text outside any cycle and any open block gets its simple tags filled from
                    // the item's context, split on newlines. Text inside an open block is left for
                    // the recursive pass.
                    if (!hasCycleTags && cycleDiscoveries.Count == 0)
                    {
                        SetNodeValue(template, node, this.TemplateOracle.ReplaceSimpleTags(node.Text, item.Context));
                    }
                }
            }

            // Marked top-level elements are taken out of the template list before the cycles are
            // spliced in.
            if (paragrapsToRemove.Count > 0)
            {
                foreach (OpenXmlElement element in paragrapsToRemove)
                {
                    template.Remove(element);
                }
            } 
            // returnValue is still null here; ProcessTopLevelCycles sets it only when a cycle
            // replaces the item's own row.
            returnValue = ProcessTopLevelCycles(foundCycles, template, item, returnValue);
			// A row item returns the replacement rows if its own row was a cycle, and otherwise
			// its row with the filled cells; a SimpleCycle item returns its template list.
			if (item is TableRowCycle.Item)
			{
				if(returnValue == null)
                {returnValue = new List<OpenXmlElement>(1){((TableRowCycle.Item) item).ItemTemplate};}
				return returnValue;
			}
			return template;
        }

        private List<OpenXmlElement> ProcessTopLevelCycles(List<Cycle> topLevelCycles, List<OpenXmlElement> rangeToProcess, IOpenXMLProcessorCycleItem item, List<OpenXmlElement> tableRowResult)
        {
            // Evaluates each cycle found in one item and splices its output into the range.
            // Sorting by descending Priority evaluates deeper cycles first: with priorities 5 and
            // 3, the cycle at depth 5 runs first. The oracle calls back into ProcessCycleItem for
            // each repeated item, and that is how nested cycles get expanded.
            if (topLevelCycles.Count == 0)
            {
                return tableRowResult;
            }
            topLevelCycles.Sort((Cycle c1, Cycle c2) =>
            {
                return c2.Priority.CompareTo(c1.Priority);
            });
            foreach (Cycle cycle in topLevelCycles)
            {
                // Evaluation works on a deep clone of the row, while ReplaceStart keeps pointing
                // at the original row, which is swapped for the output.
                if (cycle is TableRowCycle)
                {
                    ((TableRowCycle) cycle).Template = ((TableRowCycle) cycle).Template.CloneNode(true) as TableRow;
                }
                List<OpenXmlElement> evaluationResult = this.TemplateOracle.EvaluateCycle(cycle, item.Context, (IOpenXMLProcessorCycleItem cycleItem) => this.ProcessCycleItem(cycleItem));
                // Cells outside a partial column range are merged vertically only when the row was
                // repeated more than once.
                if (cycle is TableRowCycle && evaluationResult.Count > 1)
                {
                    ((TableRowCycle) cycle).SpanResult(evaluationResult);
                }

                // When the cycle's row is the item's own row, the output becomes the item's result
                // instead of being spliced in; only the first such output is kept.
                if (cycle is TableRowCycle && item is TableRowCycle.Item &&  cycle.ReplaceStart == ((TableRowCycle.Item) item).ItemTemplate)
                {
                    if (tableRowResult == null) tableRowResult = evaluationResult;
                }
                else
                {
                    OpenXMLProcessor.ReplaceSubtreePortion(rangeToProcess, cycle.ReplaceStart, cycle.ReplaceEnd, evaluationResult);
                }
            }
            return tableRowResult;
        }

        /// <summary>
        /// Processes the lane conditions.
        /// </summary>
        /// <param name="subtree">The subtree.</param>
        /// <param name = "rows">rows.</param>
        protected void ProcessLaneConditions(List<OpenXmlElement> subtree, bool rows)
        {
            // Applies row or column conditions, chosen by rows, to each top-level table in the
            // list and to each table below a non-table element. A table nested inside a top-level
            // table is not handled as a table of its own.
            if (subtree == null)
            {return;}
            foreach (OpenXmlElement element in subtree)
            {
                if (element is Table)
                {
                    if (rows)
                    {this.ProcessRowConditions(element as Table);}
                    else
                    {this.ProcessColumnConditions(element as Table);}
                }
                else
                {
                    foreach (Table table in element.Descendants<Table>())
                    {
                        if (rows)
                        {this.ProcessRowConditions(table);}
                        else
                        {this.ProcessColumnConditions(table);}
                    }
                }
            }
        }

        /// <summary>
        /// Processes the lane condition tags.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name = "rows">rows.</param>
        /// <returns>The Boolean</returns>
        protected bool ProcessLaneConditionTags(TableCell cell, bool rows)
        {
            // Returns whether every lane condition of the requested kind in the cell holds (row
            // conditions when rows is true, column conditions otherwise); a cell without such tags
            // gives true. Each evaluated tag is removed from the text, and the search resumes at
            // the same position, because the text that followed has moved into it.
            bool returnValue = true;
            if (cell == null)
            {return returnValue;}
            foreach (Text node in cell.Descendants<Text>())
            {
                int position = 0;
                string tag;
                do
                {
                    if (this.TemplateOracle.GetLaneConditionTag(node.Text, position, out tag, out int tagPosition, out bool isRow))
                    {
                        // Tags of the other kind are only stepped over, so the other pass still
                        // finds them.
                        if (isRow == rows)
                        {
                            bool argumentExceptionRised = false;
                            try
                            {
                                // Once the result is false, && skips evaluating the later tags,
                                // but they are still removed. Example: two row tags, the first
                                // false, give false and both tags disappear.
                                returnValue = returnValue && this.TemplateOracle.EvaluateLaneConditionTag(tag, null, true);
                            }
                            catch (ArgumentException)
                            {
                                // A tag the oracle rejects with either exception is marked invalid
                                // in place and stepped over, and it does not change the result.
                                argumentExceptionRised = true;
                            }
                            catch (InvalidOperationException)
                            {
                                argumentExceptionRised = true;
                            }
                            if (!argumentExceptionRised)
                            {
                                OpenXMLWordProcessor.RemoveTag(node, tag, tagPosition);
                                position = tagPosition;
                            }
                            else
                            {
                                {
                                    this.MarkTagInvalid(node, tag, tagPosition);
                                    position = tagPosition + tag.Length;
                                }
                            }
                        }
                        else
                        {position = tagPosition + tag.Length;}
                    }
                }
                while (tag != null);
            }
            return returnValue;
        }

        /// <summary>
        /// Processes the row conditions.
        /// </summary>
        /// <param name="table">The table.</param>
        protected void ProcessRowConditions(Table table)
        {
            // Walks the rows, reading the next row first because the current one may be removed.
            // The first cell whose row conditions fail removes the row, and the remaining cells of
            // that row are not checked.
            if (table == null)
            {return;}
            var list = table.OfType<TableRow>();
            if (list.Count() <= 0)
            {return;}
            TableRow row = list.First();
            while (row != null)
            {
                TableRow next = row.NextSibling<TableRow>();
                foreach (TableCell cell in row.OfType<TableCell>())
                {
                    if (!this.ProcessLaneConditionTags(cell, true))
                    {
                        OpenXMLWordProcessor.RemoveRowOfCell(cell);
                        break;
                    }
                }
                row = next;
            }
        }

        public override List<string> GetVariablesList()
        {
            // Opens the output file after InitializeTemplate and returns the tag names found in
            // its main document body only. No markup simplification or tag merging is done first.
            InitializeTemplate();
            using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(this.OutputFile, true))
            {
                return GetVariablesList(wordDoc);
            }
        }

        private List<string> GetVariablesList(WordprocessingDocument template)
        {
            List<string> names = new List<string>();

            Body mainDocumentBody = template.MainDocumentPart.Document.Body;

            names.AddRange(GetVariablesList(mainDocumentBody));

            return names;
        }

        private IEnumerable<string> GetVariablesList(OpenXmlElement element)
        {
            List<string> names = new List<string>();
            // A paragraph is read as one string joined from the text of all its runs, so a tag
            // split across runs is still found. A bare text node is read alone, and any other
            // element is searched child by child. Names are collected in document order, and
            // duplicates are kept.
            if (element is Text)
            {
                names.AddRange(this.ExtractTags(element.InnerText));
            }
            else if (element is Paragraph)
            {
                string allText = string.Join("", element.Descendants<Run>().SelectMany(item => item.Descendants<Text>()).Select(item => item.InnerText));
                names.AddRange(this.ExtractTags(allText));
            }
            else if (element.HasChildren)
            {
                foreach(OpenXmlElement child in element.ChildElements)
                {
                    var itemNames = GetVariablesList(child);
                    names.AddRange(itemNames);
                }
            }

            return names;
        }
    }
}

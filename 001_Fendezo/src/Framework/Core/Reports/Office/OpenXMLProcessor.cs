/*
 * Fills an OpenXML template for a reporting task. Process(filePath) sets OutputFile and calls Run.
 * RunAction copies the template to the output file and stops if that copy is empty; otherwise it
 * gathers variables and, for a root template, caches data before calling the abstract Process. Tag
 * extraction turns oracle tags into data paths. Static helpers copy, replace and align runs of
 * sibling elements, either in a detached list or among one parent's children.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Application;
using DocumentFormat.OpenXml;
using System.Collections;
using Fendezo.Soldavik;

namespace Fendezo.Framework.Core.Reports.Office
{
	public abstract class OpenXMLProcessor : SimpleDataTaskRunner, ITemplateProcessor
	{
		/// <summary>
		/// Together with initializedOutputFile, records the last output file that
		/// InitializeTemplate completed for.
		/// </summary>
		private bool isInitialized;
		private string initializedOutputFile;

		public abstract List<string> GetVariablesList();
		protected abstract string GetCommonApplicationName();
		protected abstract void Process();
		protected abstract ReportTemplate DataSource { get; }

		public OpenXMLProcessor() : base(FendezoApplication.EnvironmentCore, true)
		{
			TemplateOracle = null;
		}

		public string TemplateFile { get; set; }
		public string OutputFile { get; set; }
		public ITemplateOracle TemplateOracle { get; set; }

		protected IEnumerable<string> ExtractTags(string text)
		{
			// TemplateOracle must be set; each tag expands into zero or more data paths through
			// PrepareTag.
			return TemplateOracle.GetAllTags(text).SelectMany(item => PrepareTag(item));
		}	

		IEnumerable<string> PrepareTag(string tag)
		{
			var oracle = TemplateOracle as TemplateOracle;
			List<string> data = new List<string>();
			
			// A false result sends the tag to the plain branch, while a true result with isCycle
			// false yields an empty list.
			if(oracle.GetCycleTag(tag, 0, out _, out _, out bool isCycle))
			{
				if(isCycle)
				{
					var cycle = TemplateOracle.GetCycleDescriptor(tag) as TemplateOracle.CycleDescriptor;
					if(cycle != null)
					{
						data.Add(cycle.SelectExpression);
						// Left operands follow the select expression, so a cycle with two
						// conditions yields three entries.
						var conditionLeftOperands = cycle.Conditions.Cast<TemplateCondition>()
							.Select(item => item.LeftOperand);
						if(conditionLeftOperands.Count() > 0)
						{
							data.AddRange(conditionLeftOperands);
						}
					}
				}
			}
			else
			{
				// Braces are stripped before parsing, and only the expression's path part is kept.
				tag = oracle.RemoveBraces(tag);
				TemplateOracle.TagExpression texp = new TemplateOracle.TagExpression(tag);
				data.Add(texp.PathPart);
			}
			return data;
		}	

		protected virtual void InitializeTemplate()
		{
			LogBegin("Copying template file.");
    		// Repeat calls for the same output file after a successful first run return here, so the
    		// copy never overwrites a file already being filled.
    		if(isInitialized && OutputFile == initializedOutputFile) return;		
			
			// OutputFile is required even when there is no template to copy.
			if(string.IsNullOrEmpty(OutputFile))
			{
				throw new FendezoException(LangSys.GetString("TRN_TXT_DATDOKSAUGBS_NEPAVYKOUZKRAUTISABLONOFAILO"));
			}
			// Without a TemplateFile nothing is copied, and the existing output file is processed
			// as is.
			if(!string.IsNullOrEmpty(TemplateFile))
			{
				try
				{
					File.Copy(TemplateFile, OutputFile, true);
				}
				catch(IOException)
				{
					// An IOException with the target present is reported with the extension
					// upper-cased and without its dot, e.g. ".docx" becomes "DOCX".
					if(File.Exists(OutputFile))
					{	
						throw new FendezoException(
						LangSys.GetString("GeneratedOpenXmlFileAlreadyOpen",
						Path.GetExtension(OutputFile).Replace(".","").ToUpper(), GetCommonApplicationName(), OutputFile));
					}
					else
					{
						throw;
					}
				}
			}

			// Log handlers are attached only on the first initialization, so a later run for a
			// different output file does not subscribe them again.
			if(!isInitialized) CheckNullOracle();
			LogEnd();

			// Reached only after success; an exception above leaves the previous state in place.
			isInitialized = true;
			initializedOutputFile = OutputFile;
		}

		public void Process(string filePath)
		{
			OutputFile = filePath;
			Run();
		}

		protected virtual bool MustInitialize
		{
			get
			{
				return true;
			}
		}

		protected override void RunAction()
		{
			LogBegin("Running processor.");
			try
			{
				// A subclass returning false skips the copy and data preparation and goes straight
				// to Process.
				if(MustInitialize)
				{
					InitializeTemplate();
					// An empty copy ends the run without processing; the finally block still
					// closes the log scope.
					if(IsFileEmpty())
					{
						return;
					}

					PrepareDataSource();
				}
				Process();
			}
			finally
			{
				LogEnd();
			}
		}

		bool IsFileEmpty()
		{
			// FileMode.Open throws if the output file does not exist.
			var fstream = System.IO.File.Open(OutputFile, FileMode.Open);
			var fileSize = fstream.Length;
			fstream.Close();
			if(fileSize == 0) return true;

			return false;
		}

        internal static List<OpenXmlElement> CopySubtree(List<OpenXmlElement> subtree)
        {
            // Null in gives null out; an empty list gives a new empty list.
            if (subtree == null) return null;
            if (subtree.Count <= 0) return new List<OpenXmlElement>(subtree.Capacity);
            return CopySubtreePortion(subtree, subtree.First(), subtree.Last());
        }
	
	

	public void PrepareDataSource()
	{
		LogBegin("Extracting variables");
		var variables = GetVariablesList();
		LogEnd();

		// Only a RootReportTemplate receives the variables for caching.
		if(DataSource is RootReportTemplate rrt)
		{		
			LogBegin("Caching data");
			rrt.PrepareDataSource(variables);
			LogEnd();
		}	
	}

	internal static List<OpenXmlElement> CopySubtreePortion(List<OpenXmlElement> subtree, OpenXmlElement start, OpenXmlElement end)
		{
			List<OpenXmlElement> data = new List<OpenXmlElement>(subtree.Capacity);
			if(start == null) return data;
			// A parentless start is located in the flat list and cloned through end inclusive. For
			// example, [A,B,C,D] with start B and end C yields clones of B and C; if end is never
			// met, copying runs to the list's end.
			if(start.Parent == null)
			{
				bool swap = false;
				if(subtree != null)
				{
					foreach(var item in subtree)
					{
						if(swap || item == start)
						{
							data.Add(item.CloneNode(true));
							swap = item != end;
						}
					}
				}
			}
			else
			{
				// An attached start is walked by NextSibling through end inclusive, or until the
				// siblings run out.
				bool swap = true;
				OpenXmlElement item = start;
				do
				{
					data.Add(item.CloneNode(true));
					if(item == end) 
					{
						swap = false;
					}
					item = item.NextSibling();
				} while(swap && item != null);
			}
			return data;
		}

		internal static int GetIndexOf(OpenXmlElement element)
		{
			if(element == null) throw new ArgumentNullException("element", "element is null.");
			if(element.Parent == null) return -1;
			return element.Parent.ChildElements.ToList().IndexOf(element);
		}

		/// <summary>
		/// Lifts the deeper node toward the root until both share a parent, so the two refs become
		/// siblings. Both arguments must be non-null.
		/// </summary>
		internal static void ReconcileNodes(ref OpenXmlElement node1, ref OpenXmlElement node2)
		{
			int node1Depth = 0;
			int node2Depth = 0;
			var node1Temp = node1;
			var node2Temp = node2;
			for(; node1Temp.Parent != null; node1Temp = node1Temp.Parent)
			{
				node1Depth++;
			}
			for(; node2Temp.Parent != null; node2Temp = node2Temp.Parent)
			{
				node2Depth++;
			}
			node1Temp = node1;
			node2Temp = node2;
			while(node1Temp.Parent != node2Temp.Parent)
			{
				// On equal depth node1 is lifted first. For example, depths 3 and 3 under
				// different parents lift node1, then node2, and so on.
				if(Math.Max(node1Depth, node2Depth) == node1Depth) 
				{
					node1Temp = node1Temp.Parent;
					node1Depth--;
				}
				else
				{
					node2Temp = node2Temp.Parent;
					node2Depth--;
				}
			}
			node1 = node1Temp;
			node2 = node2Temp;
		}

		internal static void ReplaceSubtreePortion(List<OpenXmlElement> subtree, OpenXmlElement start, OpenXmlElement end, List<OpenXmlElement> replacement)
		{
			if(start == null) return;
			if(start.Parent == null)
			{
				if(subtree != null)
				{
					// In the detached case start must be in the list; the range from start through
					// end, or to the list's end, is replaced at the same index.
					int index = subtree.IndexOf(start);
					if(index >= 0)
					{
						int numberToRemove = 0;
						bool swap = false;
						foreach(var item in subtree)
						{
							if(swap || item == start)
							{
								numberToRemove++;
								swap = item != end;
							}
						}
						subtree.RemoveRange(index, numberToRemove);
						if(replacement.Count > 0) subtree.InsertRange(index, replacement);
					}
				}
			}
			else
			{
				// The anchor is the previous sibling, or the parent when start is a first child,
				// so the replacement lands where the removed run was.
				OpenXmlElement startElementParentOrPreviousSibling = start.PreviousSibling();
				bool isFirstChildOfItsParent = false;
				if(startElementParentOrPreviousSibling == null)
				{
					startElementParentOrPreviousSibling = start.Parent;
					isFirstChildOfItsParent = true;
				}
				if(startElementParentOrPreviousSibling != null)
				{
					bool swap = true;
					OpenXmlElement item = start;
					do
					{
						OpenXmlElement nextSiblingOfItem = item.NextSibling();
						item.Remove();
						if(item == end) 
						{
							swap = false;
						}
						item = nextSiblingOfItem;
					} while(swap && item != null);
					// Each insert goes directly after the anchor or at the front, so reversing
					// keeps order: [X,Y] inserts Y, then X, giving X,Y.
					foreach(var item2 in replacement.Reverse<OpenXmlElement>())
					{
						if(isFirstChildOfItsParent)
						{
							startElementParentOrPreviousSibling.PrependChild(item2);
						}
						else
						{
							startElementParentOrPreviousSibling.InsertAfterSelf(item2);
						}
					}
				}
			}
		}
		
		protected virtual void CheckNullOracle()
		{
			if(TemplateOracle == null) throw new NullOracleException();
			// Oracle log messages go into this processor's log scopes; a blank end message closes
			// the scope without text.
			TemplateOracle.LogBeginHandler += message => LogBegin(message);
			TemplateOracle.LogEndHandler += message => 
			{	
				if(string.IsNullOrWhiteSpace(message)) LogEnd();
				else LogEnd(message);
			};
		}
	}
		
}

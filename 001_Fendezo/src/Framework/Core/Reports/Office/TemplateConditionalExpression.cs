/*
 * Combines several conditions with AND and OR into one check. Initialize first replaces each
 * innermost parenthesised group with a placeholder "||n||" and builds a nested expression for it,
 * kept in a list shared with the nested expressions. It then splits the remaining text on AND and
 * OR and adds one condition per piece, tagged with the join that came before it. Check folds the
 * results left to right, with no operator precedence. Until Initialize runs the list is empty, and
 * Check returns true.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fendezo.Framework.Core.Reports.Office
{
	public class TemplateConditionalExpression : List<IReportTemplateCondition>, IReportTemplateCondition
	{
		private readonly string expression;
		private List<TemplateConditionalExpression> temporaryConditions;
		private ReportTemplate template;

		/// <summary>
		/// The keywords must be upper-case and surrounded by whitespace. The capture groups make
		/// Split return the separators as elements of their own.
		/// </summary>
		private const string joiningConditionsSplitRegularExpression = @"(\s+?AND\s+?)|(\s+?OR\s+?)";

		public QueryLogicalOperation JoinType { get; set; }

		public bool IsInvalidCondition
		{
			get
			{
				return this.Any(item => item.IsInvalidCondition);
			}
		}

		public TemplateConditionalExpression(string expression, List<TemplateConditionalExpression> temporaryConditions = null)
		{
			this.expression = expression;
			this.temporaryConditions = temporaryConditions;
		}

		/// <summary>
		/// Starts from true and applies each condition's join in order, so "A AND B OR C" evaluates
		/// as ((A and B) or C). The first piece is tagged And, which makes true &amp; A equal A. A
		/// join that is neither And nor Or resets the result to false.
		/// </summary>
		public bool Check(ReportTemplate item)
		{
			var result = true;
			foreach (var condition in this)
			{
				var conditionResult = condition.Check(item);
				if (condition.JoinType == QueryLogicalOperation.And)
				{
					result &= conditionResult;
				}
				else if (condition.JoinType == QueryLogicalOperation.Or)
				{
					result |= conditionResult;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		public void Initialize(ReportTemplate template)
		{
			this.template = template;
			var expression = this.PrepareWithinParenthesis(this.expression.Trim());

			var operationsChooser = new Regex(joiningConditionsSplitRegularExpression);
			var conditions = operationsChooser.Split(expression);

			var currentJoinType = QueryLogicalOperation.And;
			foreach (var condition in conditions)
			{
				if (operationsChooser.IsMatch(condition))
				{
					// The join type applies to the next piece that is not a separator.
					currentJoinType = condition.ToUpper().Contains("OR") ? QueryLogicalOperation.Or : QueryLogicalOperation.And;
					continue;
				}

				this.AddCondition(condition.Trim(), currentJoinType);
			}
		}

		private void AddCondition(string condition, QueryLogicalOperation join)
		{
			IReportTemplateCondition templateCondition = null;
			// Placeholders from PrepareWithinParenthesis index into temporaryConditions. An index
			// out of range drops the piece, and text that is not numeric makes int.Parse throw.
			if (condition.StartsWith("||") && condition.EndsWith("||"))
			{
				condition = condition.Replace("||", "").Replace("||", "");
				var index = int.Parse(condition);
				if (index >= 0 && index < temporaryConditions.Count)
				{
					templateCondition = this.temporaryConditions[index];
				}
			}
			else
			{
				templateCondition = new TemplateCondition("FOR") { SourceExpression = condition };
			}

			if (templateCondition != null)
			{
				templateCondition.JoinType = join;
				this.Add(templateCondition);
			}
		}

		/// <summary>
		/// Repeats until a pass finds no qualifying group, so outer parentheses become innermost
		/// once the inner ones are replaced. Groups made only of letters, digits, quotes, spaces,
		/// dots and commas are skipped and stay as text, for example "(a, b)". Example: "(A = 1 OR
		/// B = 2) AND C = 3" becomes "||0|| AND C = 3".
		/// </summary>
		private string PrepareWithinParenthesis(string expression)
		{
			var innerParenthesis = new Regex(@"\(([^()]*)\)");
			if (this.temporaryConditions == null)
			{
				temporaryConditions = new List<TemplateConditionalExpression>();
			}
			
			IEnumerable<Match> match;

			do
			{
				match = innerParenthesis
					.Matches(expression)
					.Cast<Match>()
					.Where(item =>
					{
						return !(new Regex(@"^[\s'""a-zA-Z0-9\.,\(\)]*$")).IsMatch(item.Value);
					});

				foreach (var condition in match)
				{
					var conditionString = condition.Value;
					if (condition.Groups.Count > 1)
					{
						conditionString = condition.Groups[1].Value;
					}

					// The nested expression shares temporaryConditions, so its own inner groups
					// receive later indexes in the same list. Initialize sets template before this
					// method runs.
					var ConditionalExpression = new TemplateConditionalExpression(conditionString, temporaryConditions);
					ConditionalExpression.Initialize(template);

					expression = expression.Replace(condition.Value, $"||{temporaryConditions.Count}||");
					temporaryConditions.Add(ConditionalExpression);
				}
			} while (match.Count() > 0);

			return expression;
		}
	}
}

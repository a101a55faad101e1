/*
 * Parses and evaluates one comparison used by report templates, such as "Amount >= 100".
 * SourceExpression splits the text into two operand strings and a Comparison. A bare operand
 * becomes an "operand != 0" truth test. Check(ExpressionHandler) reads constants with
 * ValueFromString and resolves property paths through the handler. Check(ReportTemplate) instead
 * classifies each operand with GetOperandType and resolves it through GetComparableValue. Both
 * paths bring the two sides to one common type before CompareTo; JoinType is not read here, and
 * TemplateConditionalExpression uses it when folding results.
 */
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fendezo.Framework.Core.Reports.Office
{
	public class TemplateCondition : IReportTemplateCondition
	{
		/// <summary>
		/// Each member shows one symbol, but OperationFromString also accepts == and &lt;&gt;,
		/// which OperationToString writes back as = and !=.
		/// </summary>
		public enum Comparison
		{
			Equal = 0,	// =
			NotEqual,	// !=
			Greater,	// >
			Less,		// <
			EqualOrGreater,	// >=
			EqualOrLess		// <=
		};

		public QueryLogicalOperation JoinType { get; set; }

		/// <summary>
		/// Starts as null, Equal, null. Check(ExpressionHandler) reads null operands as 0m, so a
		/// condition that was never parsed compares 0 = 0 and is true on that path.
		/// </summary>
		public TemplateCondition(string conditionType = "FOR")
		{
			this.LeftOperand = null;
			this.RightOperand = null;
			this.Operation = Comparison.Equal;
			this.ConditionType = conditionType;
		}

		/// <summary>
		/// FOR or IF
		/// </summary>
		public string ConditionType { get; set; }

		/// <summary>
		/// String expression for which a condition was created.
		/// </summary>
		public string FullExpression { get; set; }

		/// <summary>
		/// Template property path or constant.
		/// </summary>
		public string LeftOperand { get; set; }

		public Comparison Operation { get; set; }

		/// <summary>
		/// Template property path or constant.
		/// </summary>
		public string RightOperand { get; set; }

		/// <summary>
		/// Write-only: setting it parses the text, keeps the trimmed text in FullExpression and
		/// throws ArgumentException on null or empty input.
		/// </summary>
		public string SourceExpression
		{
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentException("expression is null or empty.", "expression");
				}

				value = value.Trim();
				this.FullExpression = value;

				// Group 1 is the left operand, either a run of non-space characters or quoted
				// text. Group 2 is the operator, with the two-character forms listed before their
				// one-character prefixes. Group 3 is everything after it. For example, "Amount >=
				// 100" gives Left "Amount", EqualOrGreater and Right "100".
				Regex expression = new Regex(@"\A(\S+|\'.*\'|\`.*\`|\"".*\"")\s*(>=|<=|<>|==|!=|>|<|=)\s*(\S.*)\z");
				var match = expression.Match(value);
				if (match.Success)
				{
					this.LeftOperand = match.Groups[1].Value.Trim();
					this.Operation = OperationFromString(match.Groups[2].Value);
					this.RightOperand = match.Groups[3].Value.Trim();
					return;
				}

				// No operator was found, as in "IsActive", so the condition becomes "IsActive !=
				// 0".
				this.LeftOperand = value;

				this.Operation = Comparison.NotEqual;
				this.RightOperand = "0";
			}
		}

		/// <summary>
		/// Set only by GetComparableValue, when a template lookup yields neither an
		/// IReportTemplateValue nor a string. Nothing in this class sets it back to false.
		/// </summary>
		public bool IsInvalidCondition { get; private set; }

		/// <summary>
		/// The input is trimmed before matching, so " &gt;= " works; any symbol not listed throws
		/// ArgumentException.
		/// </summary>
		public static Comparison OperationFromString(string operation)
		{
			if (string.IsNullOrEmpty(operation))
			{
				throw new ArgumentException("operation is null or empty.", "operation");
			}

			switch (operation.Trim())
			{
				case "=":
					return Comparison.Equal;

				case "==":
					return Comparison.Equal;

				case "<>":
				case "!=":
					return Comparison.NotEqual;

				case ">":
					return Comparison.Greater;

				case "<":
					return Comparison.Less;

				case ">=":
					return Comparison.EqualOrGreater;

				case "<=":
					return Comparison.EqualOrLess;

				default:
					throw new ArgumentException("invalid value '" + operation + "'", "operation");
			}
		}

		/// <summary>
		/// Inverse of OperationFromString, with one symbol per member. ToString, and through it
		/// GetHashCode, depend on this method, and an undefined enum value throws.
		/// </summary>
		public static string OperationToString(Comparison operation)
		{
			switch (operation)
			{
				case Comparison.Equal:
					return "=";

				case Comparison.EqualOrGreater:
					return ">=";

				case Comparison.EqualOrLess:
					return "<=";

				case Comparison.Greater:
					return ">";

				case Comparison.Less:
					return "<";

				case Comparison.NotEqual:
					return "!=";

				default:
					throw new ArgumentException("invalid value", "operation");
			}
		}

		/// <summary>
		/// Classifies a literal for Check(ExpressionHandler). A null result means "not a literal",
		/// and the caller then treats the operand as a property path for the handler. Examples:
		/// "'abc'" gives "abc", "12.5" gives 12.5m and "Amount" gives null.
		/// </summary>
		public static object ValueFromString(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				throw new ArgumentException("value is null or empty.", "value");
			}

			value = value.Trim();
			DateTime dt;
			// The length check keeps Substring(1, Length - 2) from going negative on a lone quote.
			// One-character values fall through to the number test, so "5" gives 5m.
			if (value.Length > 1)
			{
				if ((value.StartsWith("\"") && value.EndsWith("\"")) ||
					(value.StartsWith("'") && value.EndsWith("'")) ||
					(value.StartsWith("`") && value.EndsWith("`")) ||
					(value.StartsWith("[") && value.EndsWith("]")))
				{
					// string
					return value.Substring(1, value.Length - 2);
				}

				// Braces mark a date, parsed with the invariant culture. If parsing fails, the
				// braced text is also no number, so the method returns null.
				if (value.StartsWith("{") && value.EndsWith("}") && DateTime.TryParse(value.Substring(1, value.Length - 2), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
				{
					// date
					return dt;
				}

			}

			decimal num;
			if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
			{
				// number
				return num;
			}

			// obj or other stuff
			return null;
		}

		public bool Check(ExpressionHandler expressionHandler)
		{
			if (expressionHandler == null)
			{
				return false;
			}

			IComparable valueLeft = null, valueRight = null;
			object left, right;

			// A null operand counts as the constant 0m, so it never reaches the handler.
			left = this.LeftOperand != null ? ValueFromString(this.LeftOperand) : 0m;
			right = this.RightOperand != null ? ValueFromString(this.RightOperand) : 0m;

			// Both sides null from ValueFromString means both operands are property paths.
			if (left == null && right == null)
			{
				// Both compare properties
				PrepareValuesBothExpressions(expressionHandler, ref valueLeft, ref valueRight);
			}
			else
			{
				// One property, constant
				this.PrepareValuesWithConstant(expressionHandler, left, right, ref valueLeft, ref valueRight);
			}

			// For example, left 5 and right 3 give compare > 0, which is true for Greater,
			// EqualOrGreater and NotEqual.
			int compare = valueLeft.CompareTo(valueRight);
			if (compare == 0)
			{
				return Operation == Comparison.Equal || Operation == Comparison.EqualOrGreater || Operation == Comparison.EqualOrLess;
			}

			if (compare > 0) // left > right
			{
				return Operation == Comparison.Greater || Operation == Comparison.EqualOrGreater || Operation == Comparison.NotEqual;
			}

			if (compare < 0) // left < right
			{
				return Operation == Comparison.Less || Operation == Comparison.EqualOrLess || Operation == Comparison.NotEqual;
			}

			return false;
		}

		/// <summary>
		/// An operand that GetComparableValue cannot resolve returns null, and the check then
		/// yields false instead of throwing.
		/// </summary>
		public bool Check(ReportTemplate item)
		{
			IComparable valueLeft = this.GetComparableValue(item, this.LeftOperand),
						valueRight = this.GetComparableValue(item, this.RightOperand);

			if (valueLeft == null || valueRight == null)
			{
				return false;
			}

			// Mixed types are reconciled toward the side that is not a string. Left 10m and right
			// "10" turns the right into 10m. If that conversion throws, the right becomes the
			// default of the left's type (0m for decimal), so "x" against 10 compares as 0.
			if (valueLeft.GetType() != valueRight.GetType())
			{
				if (!(valueLeft is string) && valueRight is string)
				{
					// cannot convert left value into string
					try
					{
						valueRight = Convert.ChangeType(valueRight, valueLeft.GetType()) as IComparable;
					}
					catch
					{
						valueRight = Activator.CreateInstance(valueLeft.GetType()) as IComparable;
					}
				}
				else
				{
					// Otherwise the left is converted to the right's type. A failure leaves it
					// unchanged, and the type test below then returns false.
					try
					{
						valueLeft = Convert.ChangeType(valueLeft, valueRight.GetType()) as IComparable;
					}
					catch
					{
						// do nothing
					}
				}

				if (valueLeft.GetType() != valueRight.GetType())
				{
					return false;
				}
			}
			bool result = false;
			int compareResult = valueLeft.CompareTo(valueRight);

			switch (this.Operation)
			{
				case Comparison.Equal:
					result = (compareResult == 0);
					break;

				case Comparison.NotEqual:
					result = (compareResult != 0);
					break;

				case Comparison.Greater:
					result = (compareResult > 0);
					break;

				case Comparison.Less:
					result = (compareResult < 0);
					break;

				case Comparison.EqualOrGreater:
					result = (compareResult >= 0);
					break;

				case Comparison.EqualOrLess:
					result = (compareResult <= 0);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resolves one operand for Check(ReportTemplate) by its shape from GetOperandType. The
		/// Boolean shape covers the literals true and false, and any other unclassified text is
		/// looked up in the template. Wrapped strings lose their outer characters and braced dates
		/// are parsed. Text that starts with a digit becomes a decimal when
		/// ReportTemplate.numberStyle allows it, and otherwise stays as trimmed text.
		/// </summary>
		private IComparable GetComparableValue(ReportTemplate template, string expression)
		{
			// The second SubstringOrEmpty keeps all but the final character. When the first step
			// leaves exactly one character, an empty string is returned instead.
			Func<string, string> removeSuruondingSymbols = (exp) => {
				exp = exp.SubstringOrEmpty(1, 0);
				var replaceCount = exp.Length - 1;

				if (replaceCount == 0)
				{
					return "";
				}

				exp = exp.SubstringOrEmpty(0, exp.Length - 1); ;
				return exp;
			};


			var expressionType = this.GetOperandType(expression);
			IComparable comparable = null;

			if (expressionType == QueryFieldType.Boolean)
			{
				if (expression?.Trim().ToLower() == "true")
				{
					return true;
				}
				else if (expression?.Trim().ToLower() == "false")
				{
					return false;
				}

                // A template value supplies its own comparable, and a plain string is typed by
                // ParseValue. Anything else marks the condition invalid and returns null, which
                // Check turns into false.
                var val = template.GetValueFromString(expression);
				var val2 = val as IReportTemplateValue;
				if (val2 != null)
				{
					return val2.ComparableValue;
				}

				var valString = val as string;

				if (valString == null)
				{
					IsInvalidCondition = true;
					return null;
				}

				comparable = ParseValue(valString);
			}

			else if (expressionType == QueryFieldType.NumberWithComma)
			{
				comparable = Decimal.TryParse(expression, ReportTemplate.numberStyle, CultureInfo.InvariantCulture, out decimal result) ? (IComparable)result : expression.Trim();
			}
			else if (expressionType == QueryFieldType.Date)
			{
				// TryParseAnsiDateTime returns a nullable value, so an unparsable date gives null
				// and therefore a false check.
				comparable = removeSuruondingSymbols(expression).TryParseAnsiDateTime();
			}
			else
			{
				comparable = removeSuruondingSymbols(expression);
			}

			return comparable;
		}

		/// <summary>
		/// Tries, in order: a "|string|" prefix (8 characters) that forces text, so "|string|007"
		/// gives "007" with its leading zeros kept; a decimal under ReportTemplate.numberStyle; an
		/// ANSI date; and finally the raw string.
		/// </summary>
		public IComparable ParseValue(string value)
		{
			if (value.StartsWith("|string|"))
			{
				return value.Substring(8);
			}

			NumberStyles style = ReportTemplate.numberStyle;
			decimal resultDecimal;
			if (decimal.TryParse(value, style, CultureInfo.InvariantCulture, out resultDecimal))
			{
				return resultDecimal;
			}

			DateTime? date = value.TryParseAnsiDateTime();
			if (date != null)
			{
				return date;
			}

			return value;
		}

		/// <summary>
		/// Classifies by shape only, tested in this order. Text starting and ending with any of the
		/// listed symbols is String; the two symbols need not pair, so "'abc]" counts. Text whose
		/// first character is a digit is NumberWithComma, and text wrapped in braces is Date.
		/// Everything else is Boolean, so "-5" or ".5" falls to the template lookup branch.
		/// </summary>
		private QueryFieldType GetOperandType(string expression)
		{
			expression = expression.Trim();
			// Symbols are regex-escaped where needed; the last two are given as character codes.
			string[] optionalSymbols = new string[] { @"\""", @"'", @"`", @"\[", @"\]", Convert.ToChar(8220).ToString(), Convert.ToChar(8221).ToString() };
			string strexpression = $"^({ string.Join("|", optionalSymbols) }).*({ string.Join("|", optionalSymbols) })$";
			string numberexpression = @"^[0-9]";
			string dateexpression = @"^{.*}$";

			if ((new Regex(strexpression)).IsMatch(expression))
			{
				return QueryFieldType.String;
			}
			if ((new Regex(numberexpression)).IsMatch(expression))
			{
				return QueryFieldType.NumberWithComma;
			}
			if ((new Regex(dateexpression)).IsMatch(expression))
			{
				return QueryFieldType.Date;
			}
			return QueryFieldType.Boolean;
		}

		/// <summary>
		/// Compares only LeftOperand, Operation and RightOperand, using ordinal string equality.
		/// JoinType, ConditionType and FullExpression are ignored.
		/// </summary>
		public override bool Equals(object obj)
		{
			TemplateCondition item = obj as TemplateCondition;
			if (item == null)
			{
				return false;
			}

			if (this.LeftOperand != item.LeftOperand)
			{
				return false;
			}

			if (this.Operation != item.Operation)
			{
				return false;
			}

			if (this.RightOperand != item.RightOperand)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// ToString holds exactly the fields that Equals checks, so equal conditions share a hash
		/// code.
		/// </summary>
		public override int GetHashCode()
		{
			return this.ToString().GetHashCode();
		}

		public override string ToString()
		{
			return "TemplateCondition: " + this.LeftOperand + " " + OperationToString(this.Operation) + " " + this.RightOperand;
		}

		/// <summary>
		/// Returns null on any failed conversion, and the callers turn that into an
		/// InvalidOperationException. Only string, DateTime and decimal targets are handled; any
		/// other type yields null. Booleans map to 1m and 0m, so true compares equal to 1.
		/// </summary>
		protected IComparable ConvertoToType(object operand, Type type)
		{
			if (operand == null)
			{
				return null;
			}

			if (type == typeof(string))
			{
				if (!(operand is string))
				{
					return operand.ToString();
				}

				return (string)operand;
			}

			DateTime dt;
			if (type == typeof(DateTime))
			{
				if (operand is DateTime)
				{
					return (DateTime)operand;
				}

				// An operand that is not already a DateTime is reparsed from its ToString text
				// with the current culture.
				if (!DateTime.TryParse(operand.ToString(), out dt))
				{
					return null;
				}
				return (IComparable)dt;
			}

			if (type == typeof(decimal))
			{
				if (operand is decimal)
				{
					return (decimal)operand;
				}

				decimal num;

				var val = Convert.ToString(operand, CultureInfo.InvariantCulture).Trim().ToLowerInvariant();
				if (val == "true" || val == "false")
				{
					return val == "true" ? 1m : 0m;
				}

				if (!Decimal.TryParse(val, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
				{
					return null;
				}
				return (IComparable)num;
			}
			return null;
		}

		/// <summary>
		/// Example: handler results 3 (an int) and "3" (a string) skip the numeric tries and
		/// compare as the texts "3" and "3". Results true and 1 both become 1m and compare equal.
		/// </summary>
		protected void PrepareValuesBothExpressions(ExpressionHandler expressionHandler, ref IComparable leftValue, ref IComparable rightValue)
		{
			// compares two values from Data Model objects; e.g. { FIELD = FROM }

			//  determine types
			var evaluationResultLeft = expressionHandler.Invoke(this.LeftOperand);
			var evaluationResultRight = expressionHandler.Invoke(this.RightOperand);


			if (evaluationResultLeft == null || evaluationResultRight == null)
			{
				throw new InvalidOperationException("Unable to determine comparison type. One or both expressions resulted in null.");
			}

			// Tried in order decimal, DateTime, string; a string from either lookup goes straight
			// to a text comparison.
			if (!(evaluationResultLeft is string) && !(evaluationResultRight is string))
			{
				// Both outputs are overwritten at each stage, so a half-successful decimal attempt
				// leaves no value behind.
				leftValue = ConvertoToType(evaluationResultLeft, typeof(decimal));
				rightValue = ConvertoToType(evaluationResultRight, typeof(decimal));

				if (leftValue != null && rightValue != null)
				{
					// compare as decimals, both of values was recognized as numeric
					return;
				}

				// try to compare values as DateTime
				leftValue = ConvertoToType(evaluationResultLeft, typeof(DateTime));
				rightValue = ConvertoToType(evaluationResultRight, typeof(DateTime));

				if (leftValue != null && rightValue != null)
				{
					// compare as DateTime, both of values was recognized as DateTime
					return;
				}
			}

			// compare as strings

			leftValue = ConvertoToType(evaluationResultLeft, typeof(string));
			rightValue = ConvertoToType(evaluationResultRight, typeof(string));

			if (leftValue == null)
			{
				throw new InvalidOperationException("Invalid value " + evaluationResultLeft + " for operand " + this.LeftOperand + ". string expected.");
			}

			if (rightValue == null)
			{
				throw new InvalidOperationException("Invalid value " + evaluationResultRight + " for operand " + this.RightOperand + ". string expected.");
			}
		}

		/// <summary>
		/// The common type comes from the constant side, unless a string is involved, in which case
		/// both sides compare as text. Example: for "Amount &gt;= 100" with the handler returning
		/// the int 150, the type is decimal from 100m. The 150 converts through its text to 150m,
		/// CompareTo gives a positive result, and Check returns true.
		/// </summary>
		protected void PrepareValuesWithConstant(ExpressionHandler expressionHandler, object left, object right, ref IComparable leftValue, ref IComparable rightValue)
		{
			// compare one value from Data Model object with one from form
			if (expressionHandler == null)
			{
				return;
			}

			// determine both types
			Type type = null;
			if (left != null && right != null)
			{
				// Two constants: 'abc' against 5 compares "abc" and "5" as text.
				type = (left is string || right is string) ? typeof(string) : left.GetType();
			}
			else if (left == null)
			{
				left = expressionHandler.Invoke(this.LeftOperand);
				// In this branch right is the constant, which the caller guarantees is not null,
				// so right.GetType() is defined.
				type = (left != null && left is string) ? typeof(string) : right.GetType();
			}
			else
			{
				right = expressionHandler.Invoke(this.RightOperand);
				type = (right != null && right is string) ? typeof(string) : left.GetType();
			}

			// now we have determined types - try to convert values to them
			leftValue = ConvertoToType(left, type);
			if (leftValue == null)
			{
				// Reached when, for example, the handler returns a DateTime against a decimal
				// constant, because the decimal parse of its text fails.
				throw new InvalidOperationException("Invalid value " + left + " for operand " + this.LeftOperand + ". " + type.Name + " expected.");
			}

			rightValue = ConvertoToType(right, type);
			if (rightValue == null)
			{
				throw new InvalidOperationException("Invalid value " + right + " for operand " + this.RightOperand + ". " + type.Name + " expected.");
			}
		}

		/// <summary>
		/// Looks up an expression in the template and converts the result to the type recorded in
		/// LastParsedPropertyType, using that type's culture; the type is read after the lookup.
		/// Null values, nested templates and collections pass through unchanged, and a "|string|"
		/// prefix forces text. A failed parse returns the original value.
		/// </summary>
		private object HandleReportTemplateExpression(string expression, ReportTemplate reportTemplate)
		{
			object value = reportTemplate.GetValueFromString(expression);

            	// in indirect way we have information, what type of object we will receive
            	// object reference can be null (reference type)
			if (value == null || value is ReportTemplate || value is System.Collections.ICollection)
			{
				return value;
			}

			string strvalue = value.ToString();

			if (strvalue.StartsWith("|string|"))
			{
				return strvalue.Substring(8);
			}

			LastParsedPropertyType propertyType = reportTemplate.LastParsedPropertyType;
			if (propertyType == null)
			{
                // value loaded during Property loading, not importnant
                // careful with type comparition. if reference has string type, value must be right too
                 return strvalue;
            }

			if (propertyType.Type == typeof(string) && !(value is string))
			{
				// set string param
				return strvalue;
			}
			// cast value

			decimal d;
			// The parse styles allow surrounding whitespace and a decimal point but no sign, so
			// "-5" stays unconverted. For int, "3.0" parses to 3, while "3.5" fails.
			if (propertyType.Type == typeof(decimal) && !(value is decimal) &&
				decimal.TryParse(strvalue, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowDecimalPoint, propertyType.Culture, out d))
			{
				return d;
			}

			if (propertyType.Type == typeof(DateTime) && !(value is DateTime))
			{
				DateTime date;
				if (DateTime.TryParse(strvalue, propertyType.Culture, System.Globalization.DateTimeStyles.None, out date))
				{
					return date;
				}
			}

			int i;
			if (propertyType.Type == typeof(int) && !(value is int) &&
				int.TryParse(strvalue, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowDecimalPoint, propertyType.Culture, out i))
			{
				return i;
			}

			double db;
			if (propertyType.Type == typeof(double) && !(value is double) &&
				double.TryParse(strvalue, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowDecimalPoint, propertyType.Culture, out db))
			{
				return db;
			}

			float flt;
			if (propertyType.Type == typeof(float) && !(value is float) &&
				float.TryParse(strvalue, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowDecimalPoint, propertyType.Culture, out flt))
			{
				return flt;
			}

			// nothing matches - return original value
			return value;
		}
	}
}

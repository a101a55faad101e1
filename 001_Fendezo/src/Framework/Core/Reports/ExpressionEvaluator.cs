/*
 * Parses and computes in one pass by recursive descent over the shared text and position fields,
 * which Evaluate resets on each call. ParseSum reads products joined by + and -. ParseProduct
 * reads factors joined by * and /. ParseFactor reads a signed factor, a parenthesized sum
 * (recursing back into ParseSum) or a number, so each level binds tighter than the level that
 * calls it. Every step moves position forward past what it consumed.
 */
using System;
using System.Globalization;

namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// Evaluates an arithmetic expression of decimal numbers with +, -, *, / and parentheses, in
    /// the usual precedence, e.g. "3-(0-5)*2" gives 13. A decimal point or a comma separates the
    /// fraction; whitespace is ignored.
    /// </summary>
    public class ExpressionEvaluator
    {
        private string text;
        private int position;

        public ExpressionEvaluator()
        {
        }

        public decimal Evaluate(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression))
            {
                throw new ArgumentException("expression is null or empty.", "expression");
            }

            text = expression;
            position = 0;
            var result = ParseSum();
            SkipWhiteSpace();
            // Text left over means the sum stopped at something that is no operator: "2 3" stops
            // before the 3 and throws here, reporting position 3.
            if (position < text.Length)
            {
                throw Error();
            }
            return result;
        }

        private decimal ParseSum()
        {
            var result = ParseProduct();
            // Operators of one level are folded left to right, so "8-3-2" gives (8-3)-2 = 3, not
            // 7.
            while (true)
            {
                SkipWhiteSpace();
                if (Accept('+'))
                {
                    result += ParseProduct();
                }
                else if (Accept('-'))
                {
                    result -= ParseProduct();
                }
                else
                {
                    return result;
                }
            }
        }

        private decimal ParseProduct()
        {
            var result = ParseFactor();
            while (true)
            {
                SkipWhiteSpace();
                if (Accept('*'))
                {
                    result *= ParseFactor();
                }
                else if (Accept('/'))
                {
                    // Decimal division throws DivideByZeroException when the factor is zero, as in
                    // "1/0".
                    result /= ParseFactor();
                }
                else
                {
                    return result;
                }
            }
        }

        private decimal ParseFactor()
        {
            SkipWhiteSpace();
            if (Accept('-'))
            {
                // A sign applies to one factor only, so "-2*3" is (-2)*3 and "--2" gives 2.
                return -ParseFactor();
            }
            if (Accept('+'))
            {
                return ParseFactor();
            }
            if (Accept('('))
            {
                var result = ParseSum();
                SkipWhiteSpace();
                if (!Accept(')'))
                {
                    throw Error();
                }
                return result;
            }

            var start = position;
            while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.' || text[position] == ','))
            {
                position++;
            }
            // Nothing read, as in "*3", throws. Commas become points before parsing, so "1,000"
            // reads as 1, not a thousand, and "1.2.3" fails TryParse and throws.
            if (start == position || !decimal.TryParse(text.Substring(start, position - start).Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal number))
            {
                throw Error();
            }
            return number;
        }

        private bool Accept(char symbol)
        {
            if (position < text.Length && text[position] == symbol)
            {
                position++;
                return true;
            }
            return false;
        }

        private void SkipWhiteSpace()
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
            {
                position++;
            }
        }

        private FormatException Error()
        {
            // The reported position is one-based.
            return new FormatException(string.Format("Invalid expression '{0}' at position {1}.", text, position + 1));
        }
    }
}

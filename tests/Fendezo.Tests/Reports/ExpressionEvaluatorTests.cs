/*
 * Checks the expression evaluator on decimals: precedence, parentheses and unary minus must give
 * the expected value, and malformed input must throw FormatException.
 */
using System;
using Fendezo.Framework.Core.Reports;
using Xunit;

namespace Fendezo.Tests.Reports
{
    public class ExpressionEvaluatorTests
    {
        [Theory]
        [InlineData("3-(0-5)*2", "13")]
        [InlineData("10 / 4 + 1,5", "4")]
        [InlineData("-(2+3)*-2", "10")]
        public void EvaluatesWithPrecedence(string expression, string expected)
        {
            // The cases work out as 3 - (0 - 5) * 2 = 3 + 10 = 13 and -5 * -2 = 10. The middle
            // case gives 4 only when 1,5 is read as one and a half: 10 / 4 = 2.5, plus 1.5.
            Assert.Equal(decimal.Parse(expected), new ExpressionEvaluator().Evaluate(expression));
        }

        [Theory]
        [InlineData("3-")]
        [InlineData("(1+2")]
        [InlineData("2 3")]
        public void RejectsMalformedExpressions(string expression)
        {
            Assert.Throws<FormatException>(() => new ExpressionEvaluator().Evaluate(expression));
        }
    }
}

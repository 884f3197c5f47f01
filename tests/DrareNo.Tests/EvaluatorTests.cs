/*
 * Tests Evaluator on expressions built from per-call field values, fixed variables given to its
 * constructor, string literals, "+" concatenation, method calls and boolean operators. Evaluate
 * returns the resulting string and ValidateBool the resulting bool. Malformed expressions throw
 * ICException with InvalidExpression. A last test checks how ICException maps codes and arranges
 * its title and message.
 */
using System.Collections.Generic;
using DrareNo.Base;
using Xunit;

namespace DrareNo.Tests
{
    public class EvaluatorTests
    {
        /// <summary>
        /// "Due date" contains a space, so an expression can only reach it in brackets, as in "[Due
        /// date]".
        /// </summary>
        private readonly Dictionary<string, string> _fields = new Dictionary<string, string> { { "Invoice.Number", "42" }, { "Due date", "1.5.2024" } };
        private readonly Evaluator _evaluator = new Evaluator(new Dictionary<string, object> { { "type", "Invoice" }, { "name", "doc1" } });

        [Theory]
        [InlineData("\"INV-\" + Invoice.Number + \"-\" + name", "INV-42-doc1")]
        [InlineData("[Due date]", "1.5.2024")]
        [InlineData("type.ToUpper()", "INVOICE")]
        public void FieldsAndVariablesAreSubstituted(string expression, string expected)
        {
            Assert.Equal(expected, _evaluator.Evaluate(expression, _fields));
        }

        [Theory]
        [InlineData("type.Equals(\"Invoice\")", true)]
        [InlineData("type.Equals(\"Letter\") || Invoice.Number.StartsWith(\"4\") && !(name == \"doc2\")", true)]
        [InlineData("Invoice.Number != \"42\"", false)]
        public void ConditionIsTrueOrFalse(string condition, bool expected)
        {
            Assert.Equal(expected, _evaluator.ValidateBool(condition, _fields));
        }

        /// <summary>
        /// The four cases are an unclosed call, an unknown field Invoice.Total, Length called as a
        /// method, and a bare field whose value is a string rather than a bool.
        /// </summary>
        [Theory]
        [InlineData("type.Equals(\"Invoice\"")]
        [InlineData("Invoice.Total == \"1\"")]
        [InlineData("type.Length()")]
        [InlineData("Invoice.Number")]
        public void MalformedConditionThrows(string condition)
        {
            var ex = Assert.Throws<ICException>(() => _evaluator.ValidateBool(condition, _fields));
            Assert.Equal(ErrorCode.InvalidExpression, ex.Code);
        }

        [Fact]
        public void ICExceptionKeepsCodeAndMessage()
        {
            var inner = new System.IO.IOException("disk");
            var ex = new ICException(ErrorCode.E_ALREADYEXIST, "File already exists", "a.pdf", inner);

            // E_ALREADYEXIST is reported under the code FileAlreadyExists.
            Assert.Equal(ErrorCode.FileAlreadyExists, ex.Code);
            Assert.Equal("File already exists", ex.Title);
            // With four arguments the second becomes Title, the third Message, and the fourth the
            // inner exception.
            Assert.Equal("a.pdf", ex.Message);
            Assert.Same(inner, ex.InnerException);
            // With only a code and one text, that text becomes the Message.
            Assert.Equal("Invalid database", new ICException(ErrorCode.APISDK_EX_INVALID_DATABASE, "Invalid database").Message);
        }
    }
}

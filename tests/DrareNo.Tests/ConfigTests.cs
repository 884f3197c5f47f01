/*
 * Tests the Folder connector's configuration through Config and the Output API. Each test gets a
 * fresh temporary directory: the constructor creates it and Dispose deletes it recursively,
 * because xUnit builds a new class instance for every test. One test loads a config, saves it, and
 * checks that the saved XML tree is deep-equal to the source. A theory checks which ruleset files
 * a document. Two further tests check that failures are reported through GetLastError with their
 * code and level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using DrareNo.Api;
using DrareNo.Base;
using Xunit;

namespace DrareNo.Tests
{
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// Formatting the GUID with "N" gives 32 hex digits without dashes, so each instance gets
        /// its own folder name.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "drareno-" + Guid.NewGuid().ToString("N"));

        public ConfigTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ConfigurationLoadsAndSavesBackTheSame()
        {
            // Conditions and rule names are in single-quoted attributes, so the expressions can
            // hold double-quoted string literals. The Date field has no value, so the saved file
            // must also keep an empty field element.
            string source = Write("in.xml", $@"<config target=""Folder"">
  <Folder formatId=""pdf"" />
  <type name=""Invoice""><field label=""Number"" value=""42"" /><field label=""Date"" /></type>
  <connection folder=""{_dir}"">
    <ruleset name=""invoices"" type=""Invoice"" condition='Invoice.Number.StartsWith(""4"")'>
      <rule name='""INV-"" + Invoice.Number' path=""invoices""><field label=""Title"" value=""name"" /></rule>
    </ruleset>
    <ruleset name=""rest""><rule path=""rest"" /></ruleset>
  </connection>
</config>");
            var config = new Folder.Config();
            config.Load(source);
            config.Save(Path.Combine(_dir, "out.xml"));

            Assert.Equal("pdf", config.Options["formatId"]);
            // DeepEquals compares element names, attributes and child nodes, so Save must write
            // back every element and attribute it read.
            Assert.True(XNode.DeepEquals(XDocument.Load(source).Root, XDocument.Load(Path.Combine(_dir, "out.xml")).Root));
        }

        /// <summary>
        /// Trace of the three cases. "Invoice" matches the first ruleset by type. "Letter" with
        /// batch "X1" fails the type, and the StartsWith("X") condition sends it to "x". "Letter"
        /// with "A1" fails both and falls to the ruleset with neither type nor condition, "rest".
        /// </summary>
        [Theory]
        [InlineData("Invoice", "A1", "invoices")]
        [InlineData("Letter", "X1", "x")]
        [InlineData("Letter", "A1", "rest")]
        public void RuleSetIsChosenByTypeThenCondition(string type, string batch, string folder)
        {
            string config = Write("config.xml", $@"<config target=""Folder""><connection folder=""{_dir}"">
  <ruleset type=""Invoice""><rule name=""name"" path=""invoices"" /></ruleset>
  <ruleset condition='Batch.Name.StartsWith(""X"")'><rule name=""name"" path=""x"" /></ruleset>
  <ruleset><rule name=""name"" path=""rest"" /></ruleset>
</connection></config>");
            string page = Write("page.tif", "page");
            var output = new Output();

            Assert.True(output.Load("Folder"));
            Assert.True(output.Initialize(config, Path.Combine(_dir, "log.txt"), ""));
            // The field is set before AddObject so the ruleset condition can read Batch.Name when
            // the object is filed.
            output.SetField("Batch.Name", batch);
            Assert.True(output.AddObject(type, "doc1", new List<string> { page }));
            Assert.True(output.Finalize());

            // The rule name "name" evaluates to the object name "doc1". The expected file keeps
            // the page's ".tif" extension.
            Assert.True(File.Exists(Path.Combine(_dir, folder, "doc1.tif")));
        }

        [Fact]
        public void FailedFilingIsTheLastError()
        {
            // The condition stops after "StartsWith(" and has no argument or closing parenthesis,
            // so filing fails while the expression is evaluated.
            string config = Write("config.xml", $@"<config target=""Folder""><connection folder=""{_dir}"">
  <ruleset condition=""Batch.Name.StartsWith(""><rule /></ruleset>
</connection></config>");
            var output = new Output();
            output.Load("Folder");
            output.Initialize(config, null, null);

            Assert.False(output.AddObject("Invoice", "doc1", new List<string>()));
            Assert.Equal(ErrorCode.InvalidExpression, output.GetLastError().Code);
            Assert.Equal(ErrorLevel.ErrorMessage, output.GetLastError().Level);
        }

        [Fact]
        public void UnknownTargetIsReported()
        {
            var output = new Output();

            // Load fails on an unknown target name before any Initialize, and it still records a
            // Config error.
            Assert.False(output.Load("Nowhere"));
            Assert.Equal(ErrorCode.Config, output.GetLastError().Code);
        }
    }
}

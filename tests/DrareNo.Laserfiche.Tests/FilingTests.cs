/*
 * Files one Invoice object per test through Output into a repository file, Docs.xml in a temporary
 * folder, then reads that file back to check folders, documents, pages, electronic documents,
 * field values and tags. FileDocument rewrites the repository and the config on every call, runs
 * one AddObject and Finalize, and keeps the resulting error. Rules builds a folder rule and a
 * document rule with chosen overwrite modes. Root and Tree turn the repository into short text
 * such as "Invoices{INV-42[1]}" for the assertions to compare.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DrareNo.Api;
using Xunit;

namespace DrareNo.Laserfiche.Tests
{
    /// <summary>
    /// Files documents through DrareNo.Api.Output into the repository stand-in (the file
    /// Docs.xml in a temporary folder that the connection's server names) and reads the file back.
    /// </summary>
    public class FilingTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "lf-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Error left by the latest FileDocument call, read before Finalize so that it belongs to
        /// AddObject.
        /// </summary>
        ErrorMessage _error;

        public FilingTests()
        {
            Directory.CreateDirectory(_dir);
            // page.tif is short text beginning with "II*"; note.txt is plain text. The first test
            // expects the former as a page and the latter as an electronic document of type
            // text/plain.
            File.WriteAllText(Path.Combine(_dir, "page.tif"), "II*page");
            File.WriteAllText(Path.Combine(_dir, "note.txt"), "hello");
        }

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// Reloaded from disk on each use, so it shows what the connector wrote. The first folder
        /// child is the root folder, with id 1 and an empty name.
        /// </summary>
        XElement Root => XElement.Load(Path.Combine(_dir, "Docs.xml")).Element("folder");

        /// <summary>
        /// The folder rule creates "Invoices" under folder 1, and the document rule names the
        /// document "INV-" plus the number using template 1. The label '#1' with no value is what
        /// the first test finds as tag id 1 on the document.
        /// </summary>
        static string Rules(int folderMode, int documentMode) =>
            $@"<rule path='1' type='Folder' name='""Invoices""' overwrite='{folderMode}' />
               <rule name='""INV-"" + Invoice.Number' class='1' overwrite='{documentMode}'>
                 <field label='1' value='Invoice.Number' /><field label='2' value='Invoice.Date' /><field label='#1' />
               </rule>";

        /// <summary>
        /// The connector is found beside the tests, as the host finds it in its base directory.
        /// </summary>
        static bool Load(Output output)
        {
            output.SetParameter("baseDirectory", AppDomain.CurrentDomain.BaseDirectory);
            return output.Load("Laserfiche");
        }

        bool FileDocument(string rules, string content = "", string connection = null, params string[] files)
        {
            // Every call starts from the same repository, with content injected into the root
            // folder, e.g. an existing Invoices folder holding INV-42. A second user, named after
            // the current account and without a password, is listed as well; the login row without
            // credentials expects success.
            File.WriteAllText(Path.Combine(_dir, "Docs.xml"), $@"<repository name='Docs' nextId='10'>
  <user name='admin' password='secret' /><user name='{Environment.UserName}' />
  <field id='1' name='Number' type='String' required='true' /><field id='2' name='Date' type='Date' />
  <field id='3' name='Count' type='Integer' /><field id='4' name='Picture' type='BLOB' /><field id='5' name='Codes' multi='true' />
  <template id='1' name='Invoice'><field id='1' /><field id='2' /></template>
  <template id='2' name='Box'><field id='1' /><field id='3' /><field id='4' /><field id='5' /></template>
  <tag id='1' name='Confidential' />
  <folder id='1' name=''>{content}</folder>
</repository>");
            string config = Path.Combine(_dir, "config.xml");
            File.WriteAllText(config, $@"<config target='Laserfiche'>
  <connection {connection ?? $"server='{_dir}' database='Docs' username='admin' password='secret'"}>
    <ruleset name='' type='Invoice'>{rules}</ruleset>
  </connection>
</config>");

            var output = new Output();
            Assert.True(Load(output) && output.Initialize(config, "", ""));
            output.SetField("Invoice.Number", "42");
            output.SetField("Invoice.Date", "2024-05-01");
            bool done = output.AddObject("Invoice", "scan1", files.Select(f => Path.Combine(_dir, f)).ToList());
            _error = output.GetLastError();
            output.Finalize();
            return done;
        }

        /// <summary>
        /// Each folder as name{entries}, each document as name[pages] and vN once versioned.
        /// </summary>
        static string Tree(XElement folder) => string.Join(" ", folder.Elements().Where(e => e.Name == "folder" || e.Name == "document")
            .Select(e => (string)e.Attribute("name") + (e.Name == "folder" ? "{" + Tree(e) + "}"
                : $"[{e.Elements("page").Count()}]" + (e.Attribute("version") != null ? "v" + e.Attribute("version").Value : ""))));

        [Fact]
        public void FilesDocumentWithTemplateFieldsPagesAndEdocIntoNewFolder()
        {
            Assert.True(FileDocument(Rules(1, 0), files: new[] { "page.tif", "note.txt" }));

            XElement document = Root.Element("folder").Element("document");
            Assert.Equal("Invoices{INV-42[1]}", Tree(Root));
            Assert.Equal("Invoice", (string)document.Attribute("template"));
            // The date field is stored with a midnight time appended.
            Assert.Equal(new[] { "Number=42", "Date=2024-05-01T00:00:00" }, document.Elements("value").Select(v => v.Attribute("field").Value + "=" + v.Value));
            // The page element holds the TIFF file's bytes, base64-encoded.
            Assert.Equal("II*page", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(document.Element("page").Value)));
            Assert.Equal("text/plain", (string)document.Element("edoc").Attribute("mime"));
            Assert.Equal("hello", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(document.Element("edoc").Value)));
            Assert.Equal("1", (string)document.Element("tag").Attribute("id"));
            Assert.Null(document.Attribute("lock"));
        }

        [Theory]
        [InlineData(1, 0, ErrorCode.FileExists, "Invoices{INV-42[0]}")]
        [InlineData(1, 1, ErrorCode.NONE, "Invoices{INV-42[0]}")]
        [InlineData(1, 2, ErrorCode.NONE, "Invoices{INV-42[0] INV-42 (2)[1]}")]
        [InlineData(1, 3, ErrorCode.NONE, "Invoices{INV-42[1]v2}")]
        [InlineData(1, 4, ErrorCode.NONE, "Invoices{INV-42[1]}")]
        [InlineData(0, 1, ErrorCode.FileExists, "Invoices{INV-42[0]}")]
        [InlineData(2, 0, ErrorCode.NONE, "Invoices{INV-42[0]} Invoices (2){INV-42[1]}")]
        [InlineData(4, 0, ErrorCode.NONE, "Invoices{INV-42[1]}")]
        public void ExistingFolderOrDocumentFollowsOverwriteMode(int folderMode, int documentMode, ErrorCode code, string tree)
        {
            // The repository already holds Invoices with an empty INV-42. Per the rows, document
            // mode 0 and folder mode 0 fail with FileExists and change nothing. Document mode 1
            // keeps the existing document, 2 adds "INV-42 (2)", 3 adds the page as version 2, and
            // 4 replaces it. Folder mode 1 reuses the folder, 2 adds "Invoices (2)", and 4
            // replaces it with a folder holding only the new document.
            bool done = FileDocument(Rules(folderMode, documentMode), "<folder id='2' name='Invoices'><document id='3' name='INV-42' /></folder>", null, "page.tif");

            Assert.Equal(code == ErrorCode.NONE, done);
            Assert.Equal(code, _error.Code);
            Assert.Equal(tree, Tree(Root));
            // Whatever the outcome, no document may be left locked or checked out.
            Assert.DoesNotContain(Root.Descendants("document"), d => d.Attribute("lock") != null || d.Attribute("checkedOut") != null);
        }

        [Fact]
        public void DocumentFieldThatFailsToConvertIsReportedAsAnError()
        {
            // The date field is given "May 40", which is no date, so the conversion failure must
            // come back as a Format error.
            bool done = FileDocument("<rule path='1' name='\"INV-\" + Invoice.Number' class='1'><field label='1' value='Invoice.Number' /><field label='2' value='\"May 40\"' /></rule>", "", null, "page.tif");

            Assert.False(done);
            Assert.Equal(ErrorCode.Format, _error.Code);
        }

        [Theory]
        [InlineData("database='Docs' username='admin' password='secret'", ErrorCode.Config)]
        [InlineData("server='{0}' tenant='Docs' username='admin'", ErrorCode.LoginFailed)]
        [InlineData("server='{0}' database='Docs' username='admin' password='wrong'", ErrorCode.Unknown)]
        [InlineData("server='{0}' database='Docs'", ErrorCode.NONE)]
        [InlineData("server='{0}' tenant='Docs' username='admin' password='secret'", ErrorCode.NONE)]
        public void LoginNeedsServerAndCredentials(string connection, ErrorCode code)
        {
            // Per the rows, no server gives Config, tenant and username without a password fail
            // the login, and a wrong password gives Unknown. Server and database alone, or tenant
            // with credentials, file the document. On any failure the root stays empty.
            bool done = FileDocument(Rules(1, 0), "", string.Format(connection, _dir), "page.tif");

            Assert.Equal(code == ErrorCode.NONE, done);
            Assert.Equal(code, _error.Code);
            Assert.Equal(code == ErrorCode.NONE ? "Invoices{INV-42[1]}" : "", Tree(Root));
        }

        [Theory]
        [InlineData(1, "\"\"", ErrorCode.Config, "")]
        [InlineData(3, "\"abc\"", ErrorCode.Format, "")]
        [InlineData(4, "\"x\"", ErrorCode.Format, "")]
        [InlineData(5, "\"a;;b\"", ErrorCode.NONE, "Codes=a Codes=b")]
        public void FolderIndexCardChecksRequiredFieldsAndTypes(int field, string value, ErrorCode code, string values)
        {
            // A folder-only rule with template Box and no files. Per the rows, an empty value for
            // the required Number gives Config, and text for the Integer Count or the BLOB Picture
            // gives Format. The multi-valued Codes splits "a;;b" on ';' into a and b, dropping the
            // empty part; failed rows leave no values on the folder.
            bool done = FileDocument($"<rule path='1' type='Folder' name='\"Box\"' class='2'><field label='{field}' value='{value}' /></rule>");

            Assert.Equal(code == ErrorCode.NONE, done);
            Assert.Equal(code, _error.Code);
            Assert.Equal(values, string.Join(" ", Root.Element("folder").Elements("value").Select(v => v.Attribute("field").Value + "=" + v.Value)));
        }

        [Fact]
        public void SignalsAreNotSupportedButTheJobGoesOn()
        {
            // Called only to write Docs.xml and config.xml; its result is ignored, and a second
            // Output is loaded from the same config.
            FileDocument(Rules(1, 0));
            var output = new Output();
            Load(output);
            output.Initialize(Path.Combine(_dir, "config.xml"), "", "");

            // AddSignal still returns true; the unsupported signal shows only as NotSupported in
            // the last error.
            Assert.True(output.AddSignal("BatchStart", "batch1"));
            Assert.Equal(ErrorCode.NotSupported, output.GetLastError().Code);
        }
    }
}

/*
 * Connects the repository connector through Config to a repository file, Docs.xml, written into a
 * temporary folder whose path is passed as the server. It checks the templates and index fields a
 * settings page would list. The constructor writes the repository, the test connects with that
 * repository's user and lists its contents, and Dispose deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// Two classes loading DrareNo.Laserfiche.dll at once make Mono's Assembly.LoadFrom fail now and
// then ("Invalid Image"); the host loads one connector at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrareNo.Laserfiche.Tests
{
    /// <summary>
    /// Browses the repository stand-in (Docs.xml in a temporary folder) through DrareNo.Api.Config,
    /// as the capture client's settings page does.
    /// </summary>
    public class BrowsingTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "lfb-" + Guid.NewGuid().ToString("N"));

        public BrowsingTests()
        {
            Directory.CreateDirectory(_dir);
            // Invoice takes fields 1 and 2. Box takes field 3 and marks it required there,
            // although the field definition itself does not.
            File.WriteAllText(Path.Combine(_dir, "Docs.xml"), @"<repository name='Docs' nextId='10'>
  <user name='admin' password='secret' />
  <field id='1' name='Number' type='String' required='true' /><field id='2' name='Date' type='Date' /><field id='3' name='Codes' multi='true' />
  <template id='1' name='Invoice'><field id='1' /><field id='2' /></template>
  <template id='2' name='Box'><field id='3' required='true' /></template>
  <folder id='1' name='' />
</repository>");
        }

        public void Dispose() => Directory.Delete(_dir, true);

        [Fact]
        public void ConnectsAndListsTemplatesWithTheirFields()
        {
            var config = new DrareNo.Api.Config();
            Assert.True(config.Load("Laserfiche", AppDomain.CurrentDomain.BaseDirectory), config.GetLastError().Message);
            config.SetParameter("server", _dir);
            config.SetParameter("database", "Docs");
            config.SetParameter("username", "admin");
            config.SetParameter("password", "secret");

            Assert.True(config.Connect(), config.GetLastError().Message);
            var templates = config.GetObjectClasses("");
            Assert.Equal(new[] { "-2 <none>", "1 Invoice", "2 Box" }, templates.Select(t => t.Id + " " + t.Name));
            // The trailing space in "Date Date " is the empty text for a field that is not
            // required.
            Assert.Equal(new[] { "Number String required", "Date Date " },
                config.GetIndexFields("1").Select(f => f.Name + " " + f.Type + " " + (f.Required ? "required" : "")));
            // Codes has no type attribute and is reported as String. Its required flag comes from
            // the Box template entry, and multiple from multi='true'.
            Assert.Equal(new[] { "Codes String required multiple" },
                config.GetIndexFields("2").Select(f => f.Name + " " + f.Type + " " + (f.Required ? "required" : "") + (f.Multiple ? " multiple" : "")));
        }
    }
}

/*
 * Tracks unit test cases and test configurations, records pass/fail results per configuration, and
 * stores them as XML or renders them as an HTML grid. Load walks an XML tree and appends case
 * definitions, configurations and their results to two lists. StartTestConfig and StartTestCase
 * pick entries from those lists, and EndTestCase turns the current case into a result on the
 * current configuration. Save writes the lists back in the shape Load reads, and SaveHtml draws
 * cases as rows against configurations as columns. The shared currentTestConfig links both parsing
 * and test runs to the configuration that receives results.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using System.IO;
using DrareNo.Base;

namespace DrareNo
{
  /// <summary>
  /// A test case definition; ID is how results and runs find it, and Started/Finished are set only
  /// while it runs.
  /// </summary>
  internal class UnitTestCase
  {
    public String ID = "";
    public String Description;
    public DateTime Started;
    public DateTime Finished;
  }

  /// <summary>
  /// A test configuration and the results recorded under it; Started/Finished span the
  /// configuration's run.
  /// </summary>
  internal class UnitTestConfig
  {
    public String ID = "";
    public String Description;
    public DateTime Started;
    public DateTime Finished;
    public List<UnitTestResult> Results = new List<UnitTestResult>();
  }

  /// <summary>
  /// The outcome of one test case under one configuration; ID repeats the test case's ID.
  /// </summary>
  internal class UnitTestResult
  {
    public String ID = "";
    public DateTime Started;
    public DateTime Finished;
    public String Message;
    public bool Passed;
  }

  /// <summary>
  /// Subclasses supply Config and Wrapper; everything else here is shared bookkeeping for a test
  /// run.
  /// </summary>
  abstract class UnitTest
  {
    /// <summary>
    /// Sends the message both to Config.Debug and to the console.
    /// </summary>
    public void Log(String message)
    {
      Config.Debug(message);
      Console.WriteLine(message);
    }

    #region XML read/write

    protected List<UnitTestCase> testCases = new List<UnitTestCase>();
    protected List<UnitTestConfig> testConfigs = new List<UnitTestConfig>();
    private String file = @"c:\unittest.xml";

    /// <summary>
    /// Used both to write and to parse timestamps, so changing it makes previously saved files lose
    /// their times, since parse failures are ignored.
    /// </summary>
    private String dateFormat = "dd/MM/yyyy HH:mm:ss.fff";

    public bool Load()
    {
      return Load(file);
    }

    /// <summary>
    /// Returns false on any exception, including a testcase, testconfig or result element with no
    /// ID attribute, or a result with no passed attribute. In that case, entries parsed before the
    /// error stay in the lists. Entries are appended, so loading twice duplicates them.
    /// </summary>
    public bool Load(string path)
    {
      bool result = false;
      try
      {
        XmlReaderSettings settings = new XmlReaderSettings();
        settings.ConformanceLevel = ConformanceLevel.Fragment;
        settings.IgnoreWhitespace = true;
        settings.IgnoreComments = true;
        XmlReader reader = XmlReader.Create(path, settings);

        XmlDocument doc = new XmlDocument();
        doc.Load(reader);

        Load(doc.DocumentElement);

        reader.Close();

        result = true;
      }
      catch (Exception e)
      {
        Console.WriteLine("invalid xml", e);
      }

      // Clears the configuration left over from parsing, so results recorded later go nowhere
      // until StartTestConfig picks one.
      currentTestConfig = null;
      return result;
    }

    /// <summary>
    /// Matches element names case-insensitively and recurses into child elements in document order.
    /// Description and result elements attach to the most recent testconfig seen, and are ignored
    /// before any testconfig.
    /// </summary>
    private bool Load(XmlNode xml)
    {
      if (String.Compare(xml.Name, "testcase", true) == 0)
      {
        UnitTestCase test = new UnitTestCase();
        test.ID = xml.Attributes["ID"].Value;
        test.Description = xml.InnerText;
        testCases.Add(test);
        return true;
      }

      if (String.Compare(xml.Name, "testconfig", true) == 0)
      {
        UnitTestConfig config = new UnitTestConfig();
        config.ID = xml.Attributes["ID"].Value;
        // A missing or unparsable time leaves the default DateTime.
        if (xml.Attributes["started"] != null)
        {
          try
          {
            config.Started = DateTime.ParseExact(xml.Attributes["started"].Value, dateFormat, CultureInfo.InvariantCulture);
          }
          catch (Exception)
          { }
        }
        if (xml.Attributes["finished"] != null)
        {
          try
          {
            config.Finished = DateTime.ParseExact(xml.Attributes["finished"].Value, dateFormat, CultureInfo.InvariantCulture);
          }
          catch (Exception)
          { }
        }
        testConfigs.Add(config);
        currentTestConfig = config;
      }

      // Not an else branch: a testconfig element falls through here but does not match, and then
      // its children are visited.
      if (String.Compare(xml.Name, "description", true) == 0 && currentTestConfig != null)
      {
        currentTestConfig.Description = xml.InnerText;
      }

      if (String.Compare(xml.Name, "result", true) == 0 && currentTestConfig != null)
      {
        var passed = xml.Attributes["passed"].Value;

        UnitTestResult result = new UnitTestResult();
        result.ID = xml.Attributes["ID"].Value;
        result.Message = xml.InnerText;
        // Any value other than "true", in any case, counts as failed.
        result.Passed = passed.Equals("true", StringComparison.InvariantCultureIgnoreCase);

        if (xml.Attributes["started"] != null)
        {
          try
          {
            result.Started = DateTime.ParseExact(xml.Attributes["started"].Value, dateFormat, CultureInfo.InvariantCulture);
          }
          catch (Exception)
          { }
        }
        if (xml.Attributes["finished"] != null)
        {
          try
          {
            result.Finished = DateTime.ParseExact(xml.Attributes["finished"].Value, dateFormat, CultureInfo.InvariantCulture);
          }
          catch (Exception)
          { }
        }
        currentTestConfig.Results.Add(result);
      }

      // Only element children are visited; the text or CDATA content has already been taken
      // through InnerText.
      foreach (XmlNode child in xml.ChildNodes)
      {
        if (child.NodeType == XmlNodeType.Element)
        {
          if (!Load(child)) return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Always writes to the fixed default path, deleting any existing file there first.
    /// </summary>
    public void Save()
    {
      System.IO.File.Delete(file);
      Save(file);
    }

    /// <summary>
    /// Writes the same structure Load reads: test cases as CDATA text, and configurations with a
    /// description child and result children. Errors are logged and rethrown.
    /// </summary>
    public void Save(string path)
    {
      try
      {
        XmlWriter writer = null;

        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = true;
        settings.IndentChars = "    ";
        writer = XmlWriter.Create(path, settings);

        writer.WriteStartElement("unitTest");

        foreach (UnitTestCase test in testCases)
        {
          writer.WriteStartElement("testcase");
          writer.WriteAttributeString("ID", test.ID);
          if (!String.IsNullOrEmpty(test.Description)) writer.WriteCData(test.Description);
          writer.WriteEndElement();
        }

        foreach (UnitTestConfig config in testConfigs)
        {
          writer.WriteStartElement("testconfig");
          writer.WriteAttributeString("ID", config.ID);
          // Times are written only when finished is later than started. So a configuration never
          // run, with both times at their defaults, gets no time attributes and reloads with
          // default times.
          var duration = config.Finished.Subtract(config.Started);
          if (duration.TotalSeconds > 0)
          {
            writer.WriteAttributeString("started", config.Started.ToString(dateFormat, CultureInfo.InvariantCulture));
            writer.WriteAttributeString("finished", config.Finished.ToString(dateFormat, CultureInfo.InvariantCulture));
          }

          if (!String.IsNullOrEmpty(config.Description))
          {
            writer.WriteStartElement("description");
            writer.WriteCData(config.Description);
            writer.WriteEndElement();
          }

          foreach (UnitTestResult result in config.Results)
          {
            writer.WriteStartElement("result");
            writer.WriteAttributeString("ID", result.ID);
            writer.WriteAttributeString("passed", result.Passed ? "true" : "false");
            duration = result.Finished.Subtract(result.Started);
            if (duration.TotalSeconds > 0)
            {
              writer.WriteAttributeString("started", result.Started.ToString(dateFormat, CultureInfo.InvariantCulture));
              writer.WriteAttributeString("finished", result.Finished.ToString(dateFormat, CultureInfo.InvariantCulture));
            }
            if (!String.IsNullOrEmpty(result.Message)) writer.WriteCData(result.Message);
            writer.WriteEndElement();
          }

          writer.WriteEndElement();
        }
        writer.WriteEndElement();

        writer.Flush();
        writer.Close();
      }
      catch (Exception e)
      {
        Log("could not write " + path + ": " + e.Message);
        throw;
      }
    }

    /// <summary>
    /// Builds a table with a header row of configurations (Description, or ID when empty), one row
    /// per test case, and a footer row of each configuration's total run time. Text is written into
    /// the HTML as is.
    /// </summary>
    public void SaveHtml(String path)
    {
      
      File.Delete(path);

      using (TextWriter t = File.CreateText(path))
      {
        t.WriteLine("<html>");

        t.WriteLine("<head>");
        t.WriteLine("</head>");
        t.WriteLine("<body>");

        t.WriteLine("<style>");
        t.WriteLine("  body {");
        t.WriteLine("    font-family: Segeo UI, Arial, sans-serif;");
        t.WriteLine("  }");
        t.WriteLine("  .table_header {");
        t.WriteLine("    word-wrap:break-word;");
        t.WriteLine("    font-size:0.7em;");
        t.WriteLine("    width:6em;");
        t.WriteLine("  }");
        t.WriteLine("</style>");

        t.WriteLine("<table>");
        t.WriteLine("<tr>");
        t.WriteLine("<td>&nbsp;</td>");
        foreach (UnitTestConfig config in testConfigs)
        {
          t.Write("<td align=\"center\"><div class=\"table_header\">");
          t.Write(String.IsNullOrEmpty(config.Description) ? config.ID : config.Description);
          t.WriteLine("</div></td>");
        }
        t.WriteLine("<td>&nbsp;</td>");
        t.WriteLine("</tr>");

        foreach (UnitTestCase test in testCases)
        {
          t.WriteLine("<tr>");
          t.WriteLine("<td>" + test.ID + "</td>");

          foreach (UnitTestConfig config in testConfigs)
          {
            UnitTestResult result = null;

            // Takes the first result whose ID matches the test case, ignoring case; cases with no
            // result get an empty cell.
            foreach (UnitTestResult r in config.Results)
            {
              if (r.ID.Equals(test.ID, StringComparison.InvariantCultureIgnoreCase))
              {
                result = r;
                break;
              }
            }

            if (result != null)
            {
              if (result.Passed)
              {
                var duration = result.Finished.Subtract(result.Started);
                // Uses the Minutes and Seconds components, not totals: 75 s gives "01:15", while 1
                // h 2 min 5 s shows as "02:05".
                var message = String.Format("{0:00}:{1:00}", duration.Minutes, duration.Seconds);
                t.Write("<td align=\"center\" title=\"" + message + "\">");
                t.WriteLine("<font color=\"green\">PASSED</font></td>");
              }
              else
              {
                t.WriteLine("<td align=\"center\"><font color=\"red\">FAILED</font></td>");
              }
            }
            else
            {
              t.WriteLine("<td>&nbsp;</td>");
            }
          }

          t.WriteLine("<td>" + test.Description + "</td>");

          t.WriteLine("</tr>");
        }

        t.WriteLine("<tr>");
        t.WriteLine("<td>&nbsp;</td>");

        foreach (UnitTestConfig config in testConfigs)
        {
          // A configuration with no results shows an empty footer cell even if it has times.
          if (config.Results.Count > 0)
          {
            var duration = config.Finished.Subtract(config.Started);
            var message = String.Format("{0:00}:{1:00}", duration.Minutes, duration.Seconds);
            t.WriteLine("<td align=\"center\">" + message + "</td>");
          }
          else
          {
            t.WriteLine("<td>&nbsp;</td>");
          }
        }
        t.WriteLine("<td>&nbsp;</td>");
        t.WriteLine("</tr>");
        t.WriteLine("</table>");

        t.WriteLine("</body>");

        t.WriteLine("</html>");
      }
    }

    #endregion XML read/write

    #region test config handlers

    /// <summary>
    /// Only configurations already in the list, normally from Load, can be started. Starting one
    /// drops its old results and restamps Started. If the ID is not found it returns false and
    /// keeps the previous current configuration.
    /// </summary>
    public bool StartTestConfig(String ID)
    {
      foreach (var config in testConfigs)
      {
        if (config.ID.Equals(ID, StringComparison.InvariantCultureIgnoreCase))
        {
          currentTestConfig = config;
          currentTestConfig.Results.Clear();
          currentTestConfig.Started = DateTime.Now;
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Stamps Finished on whatever configuration is current; it does not clear it.
    /// </summary>
    public bool EndTestConfig()
    {
      if (currentTestConfig == null) return false;
      currentTestConfig.Finished = DateTime.Now;
      return true;
    }

    /// <summary>
    /// Shared by Load, the start/end handlers and EndTestCase; null means results are not recorded.
    /// </summary>
    public UnitTestConfig currentTestConfig;

    #endregion test config handlers

    #region test case handlers

    private UnitTestCase currentTestCase;
    private DateTime startedTestCase = DateTime.Now;

    public void StartTestCase(String ID)
    {
      // Reset first, so an unknown ID leaves no current case and EndTestCase then only logs and
      // counts.
      currentTestCase = null;
      foreach (var test in testCases)
      {
        if (test.ID.Equals(ID, StringComparison.InvariantCultureIgnoreCase))
        {
          currentTestCase = test;
          currentTestCase.Started = DateTime.Now;
          break;
        }
      }
    }

    /// <summary>
    /// Running totals across all test cases, counted even when no configuration or case is current.
    /// </summary>
    protected int fail = 0;
    protected int pass = 0;

    /// <summary>
    /// Updates an existing result with the same ID in place, so a case ended twice keeps one
    /// result. Otherwise it adds a new one. Result times come from the test case.
    /// </summary>
    public void EndTestCase(bool passed, String message)
    {
      Log(message);

      fail += (passed ? 0 : 1);
      pass += (passed ? 1 : 0);

      if (currentTestConfig != null && currentTestCase != null)
      {
        currentTestCase.Finished = DateTime.Now;

        foreach (var _result in currentTestConfig.Results)
        {
          // This match uses case-sensitive Equals, unlike the lookups by ID elsewhere, which
          // ignore case.
          if (_result.ID.Equals(currentTestCase.ID))
          {
            _result.Passed = passed;
            _result.Message = message;
            _result.Started = currentTestCase.Started;
            _result.Finished = currentTestCase.Finished;
            return;
          }
        }

        UnitTestResult result = new UnitTestResult();
        result.ID = currentTestCase.ID;
        result.Passed = passed;
        result.Message = message;
        result.Started = currentTestCase.Started;
        result.Finished = currentTestCase.Finished;
        currentTestConfig.Results.Add(result);
      }
    }

    #endregion test case handlers

    /// <summary>
    /// Log calls Debug on this value, and Log runs in EndTestCase and in Save's error path, so
    /// subclasses must return a usable object.
    /// </summary>
    abstract internal Config Config { get; }
    abstract internal Wrapper Wrapper { get; }
  }

}

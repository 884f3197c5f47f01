/*
 * Runs an integration test suite for the Evernote wrapper and records each result through the
 * DrareNo.UnitTest base class (StartTestCase/EndTestCase, Log, Save, SaveHtml). Test() is the
 * entry point. It rebuilds the config and wrapper, connects with valid credentials, and clears out
 * documents and folders left by earlier runs. It then checks connections with good and bad
 * credentials, sends documents through OutputApi under three XML configurations, and looks them up
 * by path with wrapper.GetNode. It finishes by deleting what it created and logging timing and
 * pass/fail counts. The shared wrapper field holds connection state between steps, so each connect
 * call depends on the last username and password set on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrareNo;

namespace DrareNo.Evernote
{
    /// <summary>
    /// Supplies the Evernote-specific Config and Wrapper to the base test class through the two
    /// overridden properties below.
    /// </summary>
    class UnitTest: DrareNo.UnitTest
    {
        // The wrapper object
        internal Wrapper wrapper;

        #region configuration

        /// <summary>
        /// The valid pair is used for real connections and sends. Each invalid value is only ever
        /// paired with the valid counterpart, so a failing test isolates one bad field.
        /// </summary>
        string username_pass = "ut.user@example.com";
        string password_pass = "<password>";
        string username_fail = "invalidUsername";
        string password_fail = "invalidPassword";
        #endregion
        // Folder in Evernote
        string folder = "Folder";
        /// <summary>
        /// Replaced with a fresh instance at the start of Test(). The wrapper built in the
        /// constructor is replaced there too, so both stay paired.
        /// </summary>
        internal Config config = new DrareNo.Evernote.Config();

        /// <summary>
        /// Constructor
        /// </summary>
        public UnitTest() : base()
        {
            // Create the wrapper object
            wrapper = new Wrapper(config);
        }

        /// <summary>
        /// Gets the ConfigWrapper base object
        /// </summary>
        internal override DrareNo.Config Config { get { return config; } }
        /// <summary>
        /// Gets the Wrapper base object
        /// </summary>
        internal override DrareNo.Wrapper Wrapper { get { return wrapper; } }

        /// <summary>
        /// Tests the connection with credentials
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <returns>True if the connection was successfull</returns>
        public bool TestConnectionWithCredentials(string username, string password)
        {
            // Initialize the result
            bool success = false;

            // Any exception from setting parameters or connecting is logged and reported as false.
            // An invalid-credentials test therefore passes whether Connect returns false or
            // throws.
            try
            {
                // Set the username and password
                wrapper.SetParameter("username", username);
                // The parameters stay set on the shared wrapper after this method returns, so
                // later calls inherit whatever credentials were tested last.
                wrapper.SetParameter("password", password);

                // Try to connect the user
                success = wrapper.Connect();
            }
            catch (Exception ex)
            {
                // Logs through this class's config rather than the wrapper's, so the error goes to
                // the log file configured in Test().
                config.Log(ErrorLevel.Error, ErrorCode.InvalidConnection, "invalidConnection", ex);
            }

            // Stays false unless Connect ran to completion and returned true.
            return success;
        }

        /// <summary>
        /// Tests sending documents
        /// </summary>
        /// <param name="configFile">Ini file</param>
        /// <param name="docName">Document name</param>
        /// <param name="files">Files</param>
        /// <returns>True if the documents were sent</returns>
        public bool TestSendingDocuments(string configFile, string docName, List<string> files)
        {
            // Uses the fixed document type "document". Tests that depend on per-type rules call
            // the four-argument overload instead.
            return TestSendingDocuments(configFile, docName, "document", files);
        }

        /// <summary>
        /// Tests sending documents
        /// </summary>
        /// <param name="configFile">Ini file</param>
        /// <param name="docName">Document name</param>
        /// <param name="docType">Document type</param>
        /// <param name="files">Files</param>
        /// <returns>True if the documents were sent</returns>
        public bool TestSendingDocuments(string configFile, string docName, string docType, List<string> files)
        {
            // The output object
            OutputApi output = new OutputApi();
            // Remains false if Initialize fails or if an exception is thrown before the AddObject
            // chain finishes.
            bool success = false;

            // Each call builds its own OutputApi from configFile, independent of the shared
            // wrapper. The wrapper is only used afterwards to check the results.
            try
            {
                // Initialize the output object
                if (!output.Initialize(configFile, logFile))
                {
                    // Exits before any object is added or Finalize is called.
                    return false;
                }

                // Send three documents
                success = output.AddObject(docType, docName + "_1", files) &&
                          output.AddObject(docType, docName + "_2", files) &&
                          output.AddObject(docType, docName + "_3", files);

                // Finalize the output object
                output.Finalize();
            }
            catch (Exception ex)
            {
                // Logs through the OutputApi's own config, which Initialize set up with logFile.
                output.config.Log(ErrorLevel.Error, ErrorCode.InvalidConnection, "invalidConnection", ex);
            }

            // True only if all three AddObject calls succeeded. Because of &&, a failed first call
            // skips the other two, so fewer than three documents may exist.
            return success;
        }

        /// <summary>
        /// Make sure that folders are empty
        /// </summary>
        private bool DeleteFromFolders()
        {
            // Chained with &&, so the result is false and the remaining deletions are skipped as
            // soon as any DeleteObject returns false. The paths cover the sf/mf document names,
            // numbered 1 to 3, in ut_folder, ut_folder1 to ut_folder3, and the folder named by the
            // folder field.
            return wrapper.DeleteObject("/ut_folder/ut_folder_sf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_sf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_sf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder1/ut_folder_sf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_sf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_sf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_3.TIF") &&
                
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder1/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder2/ut_folder_sf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_sf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_sf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder2/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder3/ut_folder_sf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_sf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_sf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/ut_folder3/ut_folder_mf_doc_3.TIF") &&
                
                wrapper.DeleteObject("/" + folder + "/ut_folder_sf_doc_1.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_sf_doc_2.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_sf_doc_3.TIF") &&

                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_3.TIF") &&

                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_1.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_2.TIF") &&
                wrapper.DeleteObject("/" + folder + "/ut_folder_mf_doc_3.TIF");
        }
        /// <summary>
        /// Deletes the test folders
        /// </summary>
        private bool DeleteFolders()
        {
            // Deletes only the four ut_ folders the tests create. The folder named by the folder
            // field stays in place for the "existing folder" cases. Like DeleteFromFolders, the
            // chain stops at the first false.
            return wrapper.DeleteObject("/ut_folder") &&
                    wrapper.DeleteObject("/ut_folder1") &&
                    wrapper.DeleteObject("/ut_folder2") &&
                    wrapper.DeleteObject("/ut_folder3");
        }
        /// <summary>
        /// Executes all the tests
        /// </summary>
        public void Test()
        {
            // initialize
            bool success = false;

            // Recreates config and wrapper for every run, so the Config and Wrapper overrides
            // return these new instances from here on.
            config = new Config();
            // Points the config at the same log file that TestSendingDocuments passes to
            // OutputApi.Initialize.
            config.logFile = logFile;
            wrapper = new Wrapper(config);

            // Captured before Load and cleanup, so the reported duration covers the whole run, not
            // only the test cases.
            DateTime StartedAt = DateTime.Now;

            // Load the XML file
            Load();

            #region start testing

            // Starts the test configuration before the setup logging and test cases below run.
            StartTestConfig("ut_evernote");

            // An initial connection is needed so the cleanup deletions below can reach the
            // account.
            wrapper.SetParameter("username", username_pass);
            wrapper.SetParameter("password", password_pass);
            wrapper.Connect();

            // Clears leftovers from a previous run. Because of &&, DeleteFolders is not attempted
            // if any document deletion returns false. The outcome is only logged and is not
            // recorded as a test case.
            success = DeleteFromFolders() && DeleteFolders();

            Log("Initialize " + (success ? "OK" : "FAIL"));

            // Each case follows the same pattern: StartTestCase, compute success, then EndTestCase
            // with the result and a message ending in OK or FAIL.
            StartTestCase("connect_valid_credentials");
            success = TestConnectionWithCredentials(username_pass, password_pass);
            EndTestCase(success, "Connection with valid credentials " + (success ? "OK" : "FAIL"));

            StartTestCase("connect_invalid_username");
            // Negated, so this case passes when the connection is refused or throws.
            success = !TestConnectionWithCredentials(username_fail, password_pass);
            EndTestCase(success, "Connection with invalid username " + (success ? "OK" : "FAIL"));

            StartTestCase("connect_invalid_password");
            success = !TestConnectionWithCredentials(username_pass, password_fail);
            EndTestCase(success, "Connection with invalid password " + (success ? "OK" : "FAIL"));

            // The last invalid-password case left the wrapper holding a bad password. These lines
            // reset valid credentials and reconnect, because the GetNode checks below use the
            // wrapper.
            List<string> list = new List<string>();
            wrapper.SetParameter("username", username_pass);
            wrapper.SetParameter("password", password_pass);
            wrapper.Connect();

            // Example: docName "ut_folder_sf_doc" becomes ut_folder_sf_doc_1, _2 and _3, and the
            // check expects them at /Folder/ut_folder_sf_doc_1.TIF and so on.
            StartTestCase("send_sf_existing_folder");
            list.Clear();
            list.Add(input + "\\document1\\00000001.TIF");
            success = TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsToFolder.xml", "ut_folder_sf_doc", list);
            // &= evaluates the lookups even when sending failed, and the case passes only if both
            // the send and all three node IDs are non-empty.
            success &= !string.IsNullOrEmpty(wrapper.GetNode("/" + folder + "/ut_folder_sf_doc_1.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/" + folder + "/ut_folder_sf_doc_2.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/" + folder + "/ut_folder_sf_doc_3.TIF").ID);
            EndTestCase(success, "Sending documents containing one single file to an existing folder " + (success ? "OK" : "FAIL"));

            // Same as the single-file case but with three pages per document, reusing the same
            // three paths under a different name prefix.
            StartTestCase("send_mf_existing_folder");
            list.Clear();
            list.Add(input + "\\document1\\00000001.TIF");
            list.Add(input + "\\document1\\00000002.TIF");
            list.Add(input + "\\document1\\00000003.TIF");
            success = TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsToFolder.xml", "ut_folder_mf_doc", list);
            success &= !string.IsNullOrEmpty(wrapper.GetNode("/" + folder + "/ut_folder_mf_doc_1.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/" + folder + "/ut_folder_mf_doc_2.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/" + folder + "/ut_folder_mf_doc_3.TIF").ID);
            EndTestCase(success, "Sending documents containing multiple files to an existing folder " + (success ? "OK" : "FAIL"));

            // Uses a different XML configuration, and the check expects the documents under
            // /ut_folder rather than under the folder field.
            StartTestCase("send_sf_new_folder");
            list.Clear();
            list.Add(input + "\\document1\\00000001.TIF");
            success = TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsToNewFolder.xml", "ut_folder_sf_doc", list);
            success &= !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder/ut_folder_sf_doc_1.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder/ut_folder_sf_doc_2.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder/ut_folder_sf_doc_3.TIF").ID);
            EndTestCase(success, "Sending documents containing one single file to a new folder " + (success ? "OK" : "FAIL"));

            // Multi-file variant of the new-folder case. Its documents land in /ut_folder next to
            // the sf ones, and DeleteFromFolders later removes both sets.
            StartTestCase("send_mf_new_folder");
            list.Clear();
            list.Add(input + "\\document1\\00000001.TIF");
            list.Add(input + "\\document1\\00000002.TIF");
            list.Add(input + "\\document1\\00000003.TIF");
            success = TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsToNewFolder.xml", "ut_folder_mf_doc", list);
            success &= !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder/ut_folder_mf_doc_1.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder/ut_folder_mf_doc_2.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder/ut_folder_mf_doc_3.TIF").ID);
            EndTestCase(success, "Sending documents containing multiple files to a new folder " + (success ? "OK" : "FAIL"));

            // Sends with types type1, type2 and type3 under one configuration. Each call adds _1,
            // _2 and _3, but the check expects one document per type folder: doc_1 in ut_folder1,
            // doc_2 in ut_folder2, doc_3 in ut_folder3.
            StartTestCase("send_sf_conditional");
            list.Clear();
            list.Add(input + "\\document1\\00000001.TIF");
            // The && chain stops at the first send that fails, so a failure with type1 means type2
            // and type3 are never sent.
            success = TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsTo.xml", "ut_folder_sf_doc", "type1", list) &&
                      TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsTo.xml", "ut_folder_sf_doc", "type2", list) &&
                      TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsTo.xml", "ut_folder_sf_doc", "type3", list);
            success &= !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder1/ut_folder_sf_doc_1.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder2/ut_folder_sf_doc_2.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder3/ut_folder_sf_doc_3.TIF").ID);
            EndTestCase(success, "Sending documents containing one single file with multiple conditional ruleset " + (success ? "OK" : "FAIL"));

            // Multi-file variant of the conditional case, with the same folder-per-type
            // expectation for the mf names.
            StartTestCase("send_mf_conditional");
            list.Clear();
            list.Add(input + "\\document1\\00000001.TIF");
            list.Add(input + "\\document1\\00000002.TIF");
            list.Add(input + "\\document1\\00000003.TIF");
            success = TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsTo.xml", "ut_folder_mf_doc", "type1", list) &&
                      TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsTo.xml", "ut_folder_mf_doc", "type2", list) &&
                      TestSendingDocuments(data + "\\ut_evernote_SendingDocumentsTo.xml", "ut_folder_mf_doc", "type3", list);
            success &= !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder1/ut_folder_mf_doc_1.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder2/ut_folder_mf_doc_2.TIF").ID) &&
                       !string.IsNullOrEmpty(wrapper.GetNode("/ut_folder3/ut_folder_mf_doc_3.TIF").ID);
            EndTestCase(success, "Sending documents containing multiple files with multiple conditional ruleset " + (success ? "OK" : "FAIL"));

            // Documents are removed before folders so the folder deletion below runs against
            // emptied folders, as its message states.
            StartTestCase("delete_from_folders");
            success = DeleteFromFolders();
            EndTestCase(success, "Deleting documents from existing folder(s) " + (success ? "OK" : "FAIL"));

            // Uses the same && chain as the setup cleanup, so any folder that cannot be deleted
            // makes this case fail.
            StartTestCase("delete_folders");
            success = DeleteFolders();
            EndTestCase(success, "Deleting (empty) folders " + (success ? "OK" : "FAIL"));

            #endregion

            DateTime CompletedAt = DateTime.Now;
            // Measured from StartedAt, so setup and cleanup time are included.
            TimeSpan DurationIn = CompletedAt.Subtract(StartedAt);

			// "hh" is a 12-hour clock with no AM/PM marker, so 14:05 is printed as 02:05.
			Log("Started at " + string.Format("{0:hh:mm:ss MM-dd}", StartedAt));
			Log("Completed at " + string.Format("{0:hh:mm:ss MM-dd}", CompletedAt));
			// "0.##" prints up to two decimals, for example 90 seconds gives "Duration 1.5
			// minutes".
			Log(string.Format("Duration {0:0.##} minutes", DurationIn.TotalMinutes));
			// pass and fail are counters kept by the base class through EndTestCase.
			Log(string.Format("Passed: {0} Failed: {1} ", pass, fail));
			
            // Called after the summary lines so they are logged before the test configuration
            // ends.
            EndTestConfig();

            // Save persists the results, then SaveHtml writes them as HTML to a fixed path on
            // drive C.
            Save();

            SaveHtml(@"c:\unittest.html");
        }

        /// <summary>
        /// Static paths shared by every instance. data holds the XML configurations passed to
        /// OutputApi, and input holds the TIF pages attached to each document.
        /// </summary>
        private static string root = "c:\\unitTest";
        /// <summary>
        /// Used both by the config in Test() and by each OutputApi in TestSendingDocuments, so all
        /// runs log to this one file.
        /// </summary>
        private static string logFile = "c:\\ic.log";
        private static string data = "c:\\program files (x86)\\drareno\\data";
        private static string input = "c:\\program files (x86)\\drareno\\input";
    }
}

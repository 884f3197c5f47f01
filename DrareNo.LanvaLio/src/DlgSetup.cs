/*
 * Shows the first connection's settings and the saved format in the input boxes, and lists every
 * rule set as one line each. Init must run before the dialog is shown, because both handlers use
 * the configuration it stores. Rule sets are edited through copies that are kept in step by index
 * with the originals and the list lines. Only OK writes the copies' name, type and condition back
 * to the originals and saves; Cancel leaves the configuration as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DrareNo.LanvaLio
{
    /// <summary>
    /// Setup of the connector: the server connection (server, database, username, language) and
    /// the file format option, and the rule sets of all connections, each opened in DlgRuleSet. On OK
    /// the values go to the first connection (made when there is none), the rule sets take what
    /// DlgRuleSet changed, and the configuration is saved.
    /// </summary>
    internal class DlgSetup : Form
    {
        #region Member Variables

        /// <summary>
        /// Set by Init. btnOk_Click reads it and btnRuleSet_Click passes it on, so both handlers
        /// need Init to have run first.
        /// </summary>
        Config _config;
        readonly TextBox ctlServer = new TextBox();
        readonly TextBox ctlDatabase = new TextBox();
        readonly TextBox ctlUsername = new TextBox();
        readonly ComboBox ctlLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox ctlFormat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ListBox ctlRuleSets = new ListBox();
        // The configuration's rule sets and the copies DlgRuleSet edits, in list order.
        readonly List<Config.RuleSet> _ruleSets = new List<Config.RuleSet>();
        /// <summary>
        /// The handlers go by index: _edited[i] is the copy of _ruleSets[i], and
        /// ctlRuleSets.Items[i] describes _edited[i]. Init adds to these lists without clearing
        /// them, so a second call would add every rule set again.
        /// </summary>
        readonly List<Config.RuleSet> _edited = new List<Config.RuleSet>();

        #endregion

        #region Constructors and Destructor

        public DlgSetup()
        {
            Text = "LanvaLio Setup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // Each row is 32 pixels below the previous one, and each label sits 3 pixels lower
            // than its box. For example, row 4 (Format) puts its label at 19 + 4 * 32 = 147 and
            // its box at 144. The "Rule sets" label at 179 continues the same spacing as row 5.
            ClientSize = new System.Drawing.Size(420, 350);
            ctlLanguage.Items.AddRange(new object[] { "EN", "FR", "DE", "NL" });
            ctlFormat.Items.AddRange(new object[] { "pdf", "pdf-ihqc", "pdf-archive", "tif-multipage", "tif" });

            // The inputs and labels arrays are parallel, so index i pairs each box with its
            // caption.
            Control[] inputs = { ctlServer, ctlDatabase, ctlUsername, ctlLanguage, ctlFormat };
            string[] labels = { "Server", "Database", "Username", "Language", "Format" };
            for (int i = 0; i < inputs.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 16, Top = 19 + i * 32, Width = 100 });
                inputs[i].SetBounds(124, 16 + i * 32, 280, 22);
                Controls.Add(inputs[i]);
            }

            Controls.Add(new Label { Text = "Rule sets", Left = 16, Top = 179, Width = 100 });
            ctlRuleSets.SetBounds(124, 176, 280, 100);
            // Double-click and the Edit button share one handler, and both edit the selected line.
            ctlRuleSets.DoubleClick += btnRuleSet_Click;
            Controls.Add(ctlRuleSets);
            var btnRuleSet = new Button { Text = "Edit...", Left = 324, Top = 280, Width = 80 };
            btnRuleSet.Click += btnRuleSet_Click;
            Controls.Add(btnRuleSet);

            var btnOk = new Button { Text = "OK", Left = 236, Top = 310, Width = 80 };
            // Cancel closes the dialog without saving, and any edits made to the copies are
            // dropped.
            var btnCancel = new Button { Text = "Cancel", Left = 324, Top = 310, Width = 80, DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        #endregion

        #region Public Methods

        public void Init(Config config)
        {
            _config = config;
            // Only the first Config.Connection is shown. With none, the boxes stay empty, the
            // language falls back to "EN" and the format falls back to "pdf".
            var connection = config.Connections.OfType<Config.Connection>().FirstOrDefault();
            ctlServer.Text = connection?.Server ?? "";
            ctlDatabase.Text = connection?.Database ?? "";
            ctlUsername.Text = connection?.Username ?? "";
            ctlLanguage.SelectedItem = connection?.Language ?? "EN";
            ctlFormat.SelectedItem = config.Options.TryGetValue("formatId", out var format) ? format : "pdf";

            // The rule sets of all connections are gathered into one list, in connection order.
            _ruleSets.AddRange(config.Connections.SelectMany(c => c.RuleSets).OfType<Config.RuleSet>());
            _edited.AddRange(_ruleSets.Select(r => new Config.RuleSet(r)));
            ctlRuleSets.Items.AddRange(_edited.Select(Describe).ToArray());
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// For example, the name "Invoices" with an empty type and the condition "x" becomes
        /// "Invoices (any) x".
        /// </summary>
        static object Describe(Config.RuleSet ruleSet)
        {
            return $"{ruleSet.Name} ({(string.IsNullOrEmpty(ruleSet.Type) ? "any" : ruleSet.Type)}) {ruleSet.Condition}";
        }

        #endregion

        #region Event Handlers

        private void btnRuleSet_Click(object sender, EventArgs e)
        {
            // When no line is selected the index is -1 and nothing opens.
            int index = ctlRuleSets.SelectedIndex;
            if (index < 0)
                return;

            var dlgRuleSet = new DlgRuleSet();
            // DlgRuleSet works on the copy, so its changes reach the configuration only through
            // btnOk_Click.
            dlgRuleSet.Init(_config, _edited[index]);
            if (dlgRuleSet.ShowDialog(this) == DialogResult.OK)
                ctlRuleSets.Items[index] = Describe(_edited[index]);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // This is the same first connection that Init showed. If there is none, a new one is
            // created and added.
            var connection = _config.Connections.OfType<Config.Connection>().FirstOrDefault();
            if (connection == null)
                _config.Connections.Add(connection = new Config.Connection(_config));

            connection.SetAttribute("server", ctlServer.Text);
            connection.SetAttribute("database", ctlDatabase.Text);
            connection.SetAttribute("username", ctlUsername.Text);
            // With no item selected, SelectedItem is null, and the default is written instead.
            connection.SetAttribute("language", (string)ctlLanguage.SelectedItem ?? "EN");
            _config.Options["formatId"] = (string)ctlFormat.SelectedItem ?? "pdf";
            // Only the name, type and condition are copied back, pairing each original with its
            // copy by index.
            for (int i = 0; i < _ruleSets.Count; i++)
            {
                _ruleSets[i].Name = _edited[i].Name;
                _ruleSets[i].Type = _edited[i].Type;
                _ruleSets[i].Condition = _edited[i].Condition;
            }
            // Save runs before DialogResult is set. If Save throws, the dialog stays open.
            _config.Save();
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}

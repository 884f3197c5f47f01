/*
 * Edits the repository connection with one captioned text box per label. Init fills the boxes from
 * the first connection, or leaves them empty when there is none. OK writes every box through
 * Connection.SetAttribute, which also passes each value to the wrapper, then saves the
 * configuration. Init must be called before the dialog is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrareNo.Base;

namespace DrareNo.Laserfiche
{
    /// <summary>
    /// Edits the repository connection of the configuration; OK stores it in the configuration
    /// file.
    /// </summary>
    internal class DlgSetup : Form
    {
        /// <summary>
        /// Labels and Captions are parallel. Each label must be one that
        /// Config.Connection.SetAttribute handles, or only the wrapper receives its value.
        /// </summary>
        static readonly string[] Labels = { "server", "database", "username", "password", "tenant" };
        static readonly string[] Captions = { "Server", "Repository", "User name", "Password", "Tenant (cloud)" };

        Config _config;
        Config.Connection _connection;
        readonly TextBox[] _boxes = new TextBox[Labels.Length];

        public DlgSetup()
        {
            Text = "Laserfiche";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // With five labels the height is 40 + 28 * 5 = 180, leaving room for the buttons below
            // the last row.
            ClientSize = new System.Drawing.Size(360, 40 + 28 * Labels.Length);

            for (int i = 0; i < Labels.Length; i++)
            {
                Controls.Add(new Label { Text = Captions[i], Left = 10, Top = 13 + 28 * i, Width = 100 });
                // Only the box whose label is "password" hides its text.
                _boxes[i] = new TextBox { Left = 115, Top = 10 + 28 * i, Width = 235, UseSystemPasswordChar = Labels[i] == "password" };
                Controls.Add(_boxes[i]);
            }

            // The button row sits one row below the last box: 10 + 28 * 5 = 150.
            var ok = new Button { Text = "OK", Left = 190, Top = 10 + 28 * Labels.Length, Width = 75 };
            var cancel = new Button { Text = "Cancel", Left = 275, Top = ok.Top, Width = 75, DialogResult = DialogResult.Cancel };
            ok.Click += OnOk;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void Init(Config config)
        {
            _config = config;
            _connection = config.Connections.OfType<Config.Connection>().FirstOrDefault();

            // This order must match Labels. A missing connection makes every value null, and each
            // null shows as empty.
            string[] values = { _connection?.Server, _connection?.Database, _connection?.Username, _connection?.Password, _connection?.Tenant };
            for (int i = 0; i < Labels.Length; i++)
                _boxes[i].Text = values[i] ?? "";
        }

        void OnOk(object sender, EventArgs e)
        {
            // A configuration without a connection gets one.
            if (_connection == null)
                _config.Connections.Add(_connection = new Config.Connection(_config));

            // All five values are written, including ones that did not change.
            for (int i = 0; i < Labels.Length; i++)
                _connection.SetAttribute(Labels[i], _boxes[i].Text);

            // If Save throws, DialogResult is not set and the dialog stays open.
            _config.Save();
            DialogResult = DialogResult.OK;
        }
    }
}

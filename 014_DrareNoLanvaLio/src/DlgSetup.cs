using System;
using System.Linq;
using System.Windows.Forms;

namespace DrareNo.LanvaLio
{
    /// <summary>
    /// Setup of the connector: the server connection (server, database, username, language) and
    /// the file format option. On OK the values go to the first connection (made when there is
    /// none) and the configuration is saved.
    /// </summary>
    internal class DlgSetup : Form
    {
        #region Member Variables

        Config _config;
        readonly TextBox ctlServer = new TextBox();
        readonly TextBox ctlDatabase = new TextBox();
        readonly TextBox ctlUsername = new TextBox();
        readonly ComboBox ctlLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox ctlFormat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        #endregion

        #region Constructors and Destructor

        public DlgSetup()
        {
            Text = "LanvaLio Setup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 230);
            ctlLanguage.Items.AddRange(new object[] { "EN", "FR", "DE", "NL" });
            ctlFormat.Items.AddRange(new object[] { "pdf", "pdf-ihqc", "pdf-archive", "tif-multipage", "tif" });

            Control[] inputs = { ctlServer, ctlDatabase, ctlUsername, ctlLanguage, ctlFormat };
            string[] labels = { "Server", "Database", "Username", "Language", "Format" };
            for (int i = 0; i < inputs.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 16, Top = 19 + i * 32, Width = 100 });
                inputs[i].SetBounds(124, 16 + i * 32, 280, 22);
                Controls.Add(inputs[i]);
            }

            var btnOk = new Button { Text = "OK", Left = 236, Top = 190, Width = 80 };
            var btnCancel = new Button { Text = "Cancel", Left = 324, Top = 190, Width = 80, DialogResult = DialogResult.Cancel };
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
            var connection = config.Connections.OfType<Config.Connection>().FirstOrDefault();
            ctlServer.Text = connection?.Server ?? "";
            ctlDatabase.Text = connection?.Database ?? "";
            ctlUsername.Text = connection?.Username ?? "";
            ctlLanguage.SelectedItem = connection?.Language ?? "EN";
            ctlFormat.SelectedItem = config.Options.TryGetValue("formatId", out var format) ? format : "pdf";
        }

        #endregion

        #region Event Handlers

        private void btnOk_Click(object sender, EventArgs e)
        {
            var connection = _config.Connections.OfType<Config.Connection>().FirstOrDefault();
            if (connection == null)
                _config.Connections.Add(connection = new Config.Connection(_config));

            connection.SetAttribute("server", ctlServer.Text);
            connection.SetAttribute("database", ctlDatabase.Text);
            connection.SetAttribute("username", ctlUsername.Text);
            connection.SetAttribute("language", (string)ctlLanguage.SelectedItem ?? "EN");
            _config.Options["formatId"] = (string)ctlFormat.SelectedItem ?? "pdf";
            _config.Save();
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}

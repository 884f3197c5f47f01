/*
 * Shows a fixed-size dialog with one labelled text box per name in Labels, plus OK and Cancel
 * buttons. Init must run before the dialog is shown, because it picks or creates the connection
 * and fills the boxes from it. OK writes each box back as the attribute of the same name and saves
 * the whole configuration; Cancel writes nothing back.
 */
using System.Linq;
using System.Windows.Forms;

namespace DrareNo.SharePoint365.Dlg
{
    /// <summary>
    /// Edits the connection settings of the configuration (its first connection, made when there
    /// is none) and saves the configuration on OK.
    /// </summary>
    internal class DlgSetup : Form
    {
        /// <summary>
        /// These serve both as the captions and as the attribute names Save writes, and their order
        /// must match the indexes Init uses for Server, Tenant, User and Database.
        /// </summary>
        private static readonly string[] Labels = { "server", "tenant", "user", "database" };

        private readonly TextBox[] _values = new TextBox[Labels.Length];
        private Config _config;
        private Config.Connection _connection;

        public DlgSetup()
        {
            Text = "SharePoint 365";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            for (int i = 0; i < Labels.Length; i++)
            {
                table.Controls.Add(new Label { Text = Labels[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(_values[i] = new TextBox { Width = 300 }, 1, i);
            }

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += (sender, e) => Save();
            // The panel flows right to left, so Cancel, added first, sits at the right edge and OK
            // sits to its left.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The button row goes beneath the last label row and spans both columns.
            table.Controls.Add(buttons, 0, Labels.Length);
            table.SetColumnSpan(buttons, 2);

            Controls.Add(table);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void Init(Config config)
        {
            _config = config;
            // Takes the first entry that is a Config.Connection. When there is none, a new one is
            // added to the list here in Init, so OK saves it along with the rest.
            _connection = config.Connections.OfType<Config.Connection>().FirstOrDefault();
            if (_connection == null)
                config.Connections.Add(_connection = new Config.Connection(config));

            _values[0].Text = _connection.Server;
            _values[1].Text = _connection.Tenant;
            _values[2].Text = _connection.User;
            _values[3].Text = _connection.Database;
        }

        private void Save()
        {
            for (int i = 0; i < Labels.Length; i++)
                _connection.SetAttribute(Labels[i], _values[i].Text);
            _config.Save();
        }
    }
}

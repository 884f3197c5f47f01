/*
 * Wizard page that takes a password and a database name, writes them into the shared settings and
 * connects. Load and Save both copy the password, set the database through the dispatcher and call
 * Connect. Load ignores the outcome and always returns true. Save returns false on a failed
 * connect and passes back the last error only when it is at message level.
 */
using System.Windows;
using System.Windows.Controls;
using IPSxControls;
using DrareNo;
using IPSxCore;
using WPFLocalizeExtension.Engine;

namespace IPSxPlugin
{
	public partial class ConnectToIRISNext : WizardPageControl
	{
		public ConnectorDrareNoSettings Settings
		{
			get;
			set;
		}

		public string Database
		{
			get
			{
				return this.DatabaseBox.Text;
			}
			set
			{
				this.DatabaseBox.Text = value;
			}
		}

		public string Password
		{
			get
			{
				return this.PasswordBox.Password;
			}
			set
			{
				this.PasswordBox.Password = value;
			}
		}

		public ConnectToIRISNext(ConnectorDrareNoSettings settings)
		{
			this.Settings = settings;
			base.DataContext = this;
			this.InitializeComponent();
			if (this.Settings != null)
			{
				this.Password = this.Settings.Password;
				this.Database = this.Settings.Database?.Name;
			}
			base.Loaded += new RoutedEventHandler(this.OnLoaded);
		}

		public override bool Load(System.Windows.Threading.Dispatcher dispatcher, out string error)
		{
			error = null;
			this.Settings.Password = this.Password;
			// SetDatabase reads a text box, and WPF controls may only be read on their owning
			// thread, so it runs through the dispatcher. With a null dispatcher the database in
			// Settings is left as it was.
			dispatcher?.Invoke(delegate ()
			{
				this.SetDatabase();
			});
			this.Settings.Connect(false);
			return true;
		}

		private void SetDatabase()
		{
			// An empty name keeps the previous database. A non-empty name is used as both
			// constructor arguments.
			if (!string.IsNullOrEmpty(this.Database))
			{
				this.Settings.Database = new Database(this.Database, this.Database);
			}
		}

		public override bool Save(System.Windows.Threading.Dispatcher dispatcher, out string error)
		{
			error = null;
			this.Settings.Password = this.Password;
			dispatcher?.Invoke(delegate ()
			{
				this.SetDatabase();
			});
			if (!this.Settings.Connect(false))
			{
				ErrorMessage lastError = this.Settings.Config.GetLastError();
				if (lastError.Code != ErrorCode.ErrorOK && lastError.Level == ErrorLevel.ErrorMessage)
				{
					error = this.Settings.GetErrorMessage(lastError);
				}
				return false;
			}
			return this.Settings.Connected;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			this.Server.Focus();
		}

		public override bool Validate()
		{
			this.Settings.Password = this.Password;
			// Unlike SetDatabase, this assigns the database even when the name is empty.
			this.Settings.Database = new Database(this.Database, this.Database);
			return true;
		}
	}
}

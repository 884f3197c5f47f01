// Stand-in for IPSxControls.WizardPageControl of the IPSx host: the base of a wizard page, with
// only the members the plug-in pages override or call. The host's wizard calls Load when the page
// shows, Validate and Save when the user moves on, Cancel when the wizard is closed.
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Threading;

namespace IPSxControls
{
    public class WizardPageControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool Load(Dispatcher dispatcher, out string error)
        {
            error = null;
            return true;
        }

        public virtual bool Save(Dispatcher dispatcher, out string error)
        {
            error = null;
            return true;
        }

        public virtual bool Validate() => true;
        public virtual bool IsValid() => true;
        public virtual bool CanNext() => IsValid();
        public virtual bool CanFinish() => false;
        public virtual string GetDescription() => null;

        public virtual void SetFocus()
        {
        }

        public virtual void Cancel()
        {
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

/*
 * A modal message window that binds to itself, so setting Message or either dock flag raises
 * PropertyChanged and the XAML view refreshes. ShowDialog(title, message, parent, confirm) fills
 * in the text, makes the parent its owner, applies a WindowFader to the parent, picks which button
 * dock to show, and blocks until closed. The fader is disposed when the window closes.
 */
using System.ComponentModel;
using System.Windows;
using MahApps.Metro.Controls;


using MachineManager.WindowFaderLib;

namespace MachineManager.DialogLib {

    public partial class DialogWindow : MetroWindow, INotifyPropertyChanged {


        private string _message;
        public string Message {
            get { return _message; }
            set {
                // Ordinal comparison skips the notification when the text is unchanged, null to
                // null included.
                if (string.Equals(_message, value, System.StringComparison.Ordinal))
                    return;
                _message = value;
                OnPropertyChanged("Message");
            }
        }

        private bool _dockConfirmVisible;
        public bool DockConfirmVisible {
            get { return _dockConfirmVisible; }
            set {
                if (_dockConfirmVisible == value)
                    return;
                _dockConfirmVisible = value;
                OnPropertyChanged("DockConfirmVisible");
            }
        }

        private bool _dockOKVisible;
        public bool DockOKVisible {
            get { return _dockOKVisible; }
            set {
                if (_dockOKVisible == value)
                    return;
                _dockOKVisible = value;
                OnPropertyChanged("DockOKVisible");
            }
        }

        WindowFader windowFader = new WindowFader();

        public DialogWindow() {
            InitializeComponent();
            // Bindings resolve against the window itself, which is why its properties raise
            // PropertyChanged.
            DataContext = this;
        }

        public bool? ShowDialog(string title, string message, MetroWindow parentWindow, 
                                bool confirm = false) {
            Title = title;
            Message = message;
            Owner = parentWindow;
            windowFader.Apply(parentWindow);
            // Exactly one dock is visible: confirm=true shows the Yes/No dock, the default false
            // shows the OK dock.
            DockConfirmVisible = confirm;
            DockOKVisible = !confirm;
            // OK and Yes set DialogResult true, No sets it false.
            return ShowDialog();
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
            Close();
        }

        private void Button_Yes_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
            Close();
        }

        private void Button_No_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
            Close();
        }


        private void MetroWindow_Closed(object sender, System.EventArgs e) {
            // Releases the fader that ShowDialog applied to the parent window.
            windowFader.Dispose();
        }


        //PropertyChanged Event
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void OnPropertyChanged(string propertyName) {
            // Copying to a local means a handler removed after the null check cannot cause a null
            // invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


    }


}

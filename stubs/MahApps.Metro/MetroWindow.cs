// Stand-in for MahApps.Metro, which the package registry here does not serve: only what the
// dialog calls, a MetroWindow that is a plain WPF Window.
using System.Windows;

namespace MahApps.Metro.Controls {

    public class MetroWindow : Window {
    }

}

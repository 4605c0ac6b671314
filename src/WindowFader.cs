using System;
using System.Windows;

namespace MachineManager.WindowFaderLib {

    public class WindowFader : IDisposable {

        private Window _window;
        private double _opacity;

        // Dims the window until Dispose, remembering its opacity.
        public void Apply(Window window) {
            _window = window;
            _opacity = window.Opacity;
            window.Opacity = 0.5;
        }

        // Restores the remembered opacity; does nothing where nothing was applied.
        public void Dispose() {
            if (_window == null)
                return;
            _window.Opacity = _opacity;
            _window = null;
        }

    }

}

/*
 * Opens an empty main window and, once it has loaded, asks a yes/no question in a dialog owned by
 * it, then shows a second dialog reporting the answer.
 */
using System;
using System.Windows;
using MahApps.Metro.Controls;

using MachineManager.DialogLib;

namespace MachineManager.Example {

    public static class Program {

        [STAThread]
        public static void Main() {
            var mainWindow = new MetroWindow { Title = "Example", Width = 400, Height = 300 };
            mainWindow.Loaded += (sender, e) => {
                bool? answer = new DialogWindow().ShowDialog("Question", "Is the window behind dimmed?",
                                                             mainWindow, true);
                // Only an exact true reads as Yes, so a null answer also counts as No.
                new DialogWindow().ShowDialog("Answer", answer == true ? "You said Yes." : "You said No.",
                                              mainWindow);
            };
            new Application().Run(mainWindow);
        }

    }

}

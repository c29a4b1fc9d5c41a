/*
 * Starts a WPF application with one window showing the close-process page, titled by the step's
 * name and filled with its page control.
 */
using System;
using System.Windows;
using UwpToolUpgrader.Localization.Keys.MainWindow;
using UwpToolUpgrader.UI.UpgradeManager;
using UwpToolUpgrader.UI.UpgradeManager.Pages;

namespace UwpToolUpgrader
{
    /// <summary>
    /// The program's start: shows the close-process step in a window
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF requires its UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var application = new Application();
            var step = new UcUpgradeManagerPageViewModel(new UcCloseProcess(), 1, MainWindowKey.CloseProcessStepName)
            {
                IsSelected = true
            };
            application.Run(new Window { Title = step.Name, Content = step.PageUserControl });
        }
    }
}

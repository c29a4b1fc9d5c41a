/*
 * User control whose constructor does nothing beyond building the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Markdig;
using UwpToolUpgrader.Localization.Keys.MainWindow;
using UwpToolUpgrader.UI.Common;

namespace UwpToolUpgrader.UI.UpgradeManager.Pages
{
    public partial class UcCloseProcess : UserControl
    {
        public UcCloseProcess()
        {
            // Builds the XAML-declared elements; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}

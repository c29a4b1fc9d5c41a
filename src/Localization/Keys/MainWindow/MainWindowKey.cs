namespace UwpToolUpgrader.Localization.Keys.MainWindow
{
    /// <summary>
    /// The keys of the main window's strings
    /// </summary>
    public sealed class MainWindowKey : BaseKey
    {
        public static readonly MainWindowKey CloseProcessStepName = new MainWindowKey(nameof(CloseProcessStepName));

        private MainWindowKey(string name) : base(name)
        {
        }
    }
}

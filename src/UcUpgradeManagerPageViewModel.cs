using System.Windows;
using System.Windows.Controls;
using UwpToolUpgrader.Localization.Keys.MainWindow;
using UwpToolUpgrader.UI.Common;

namespace UwpToolUpgrader.UI.UpgradeManager
{
    /// <summary>
    /// The UcUpgradeManagerPageViewModel is the manager of the steps of upgrade
    /// </summary>
    public class UcUpgradeManagerPageViewModel : BaseViewModel
    {
        private bool _enablePage;
        private bool _isSelected;

        private string _name;

        private UserControl _pageUserControl;

        private Visibility _visibilityAccordionPage;
        private Visibility _visibilityPanelPage;

        /// <summary>
        /// class constructor
        /// </summary>
        /// <param name="uc">The Step user control</param>
        /// <param name="keyStep">The key that identifies the step</param>
        /// <param name="keyName">The key that defines the step's localized name</param>
        public UcUpgradeManagerPageViewModel(UserControl uc, int keyStep, Localization.Keys.BaseKey keyName)
        {
            PageUserControl = uc;
            // The name is localized once; a later culture change does not update it.
            Name = keyName.Localize(null);

            // Selecting false runs the setter, so the panel is already collapsed here; the next
            // line repeats it.
            IsSelected = false;
            VisibilityPanelPage = Visibility.Collapsed;

            // KeyStep is get-only, so the step key is fixed at construction.
            KeyStep = keyStep;
        }

        public UserControl PageUserControl
        {
            get => _pageUserControl;
            set => SetProperty(ref _pageUserControl, value);
        }

        /// <summary>Gets or sets the name of the step.</summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                SetProperty(ref _isSelected, value);
                // Selecting or deselecting overwrites any panel visibility set by EnablePage, so
                // the last of the two setters called wins.
                VisibilityPanelPage = _isSelected ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility VisibilityAccordionPage
        {
            get => _visibilityAccordionPage;
            set => SetProperty(ref _visibilityAccordionPage, value);
        }

        public Visibility VisibilityPanelPage
        {
            get => _visibilityPanelPage;
            set => SetProperty(ref _visibilityPanelPage, value);
        }

        /// <summary>
        /// Gets the Key to identify the step
        /// </summary>
        public int KeyStep { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="UcUpgradeManagerPageViewModel" /> is enabled
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool EnablePage
        {
            get => _enablePage;
            set
            {
                SetProperty(ref _enablePage, value);
                // Enabling also shows the panel and disabling hides it, even when the step is not
                // selected.
                VisibilityPanelPage = _enablePage ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Updates the advance page visibility.
        /// </summary>
        public bool UpdateAdvancePageVisibility()
        {
            if (EnablePage)
            {
                // Both properties are set to the same value so the accordion entry and panel never
                // disagree after this call.
                VisibilityAccordionPage = VisibilityPanelPage = Visibility.Visible;
                return true;
            }

            VisibilityAccordionPage = VisibilityPanelPage = Visibility.Collapsed;
            return false;
        }

        /// <summary>
        /// Configures the advance step.
        /// </summary>
        /// <param name="isEnable">if set to <c>true</c> [is enable].</param>
        public void ConfigureAdvanceStep(bool isEnable)
        {
            if (isEnable)
            {
                // The EnablePage setter already sets VisibilityPanelPage, so the explicit
                // assignment below repeats it while the accordion entry is set only here.
                EnablePage = true;
                VisibilityAccordionPage = Visibility.Visible;
                VisibilityPanelPage = Visibility.Visible;
            }
            else
            {
                EnablePage = false;
                VisibilityAccordionPage = Visibility.Collapsed;
                VisibilityPanelPage = Visibility.Collapsed;
            }
        }
    }
}

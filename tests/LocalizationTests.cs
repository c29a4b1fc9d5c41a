/*
 * Checks that the close-process key reads its string from the resources; a null culture means the
 * current UI culture.
 */
using UwpToolUpgrader.Localization.Keys.MainWindow;
using Xunit;

namespace UwpToolUpgrader.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void CloseProcessStepNameLocalizesFromTheResources()
        {
            Assert.Equal("Close process", MainWindowKey.CloseProcessStepName.Localize(null));
        }
    }
}

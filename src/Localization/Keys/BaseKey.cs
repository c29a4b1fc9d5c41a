using System.Globalization;
using System.Resources;

namespace UwpToolUpgrader.Localization.Keys
{
    /// <summary>
    /// The key of one localized string in the project's string resources
    /// </summary>
    public abstract class BaseKey
    {
        private static readonly ResourceManager Strings =
            new ResourceManager("UwpToolUpgrader.Localization.Strings", typeof(BaseKey).Assembly);

        private readonly string _name;

        protected BaseKey(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Returns the key's string for the culture; null means the current UI culture.
        /// </summary>
        public string Localize(CultureInfo culture) => Strings.GetString(_name, culture);
    }
}

using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace UwpToolUpgrader.UI.Common
{
    /// <summary>
    /// The base of the view models: tells bindings when a property's value changes
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises <see cref="PropertyChanged" /> with the calling property's name when it changed.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

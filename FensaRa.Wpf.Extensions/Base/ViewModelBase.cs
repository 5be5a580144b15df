using System;
using System.ComponentModel;

namespace FensaRa.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models behind the screens: property change notice, and the closing
    /// handshake with the view, which asks CanClose before it closes and closes when Close is
    /// raised.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Asks the view to close, with the dialog result it is given.
        /// </summary>
        public event Action<bool> Close;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called by the view once it has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// Tells whether the view may close now.
        /// </summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}

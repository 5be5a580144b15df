using System.Windows;

namespace FensaRa.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window after its markup is loaded and before its view model is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window window);
    }
}

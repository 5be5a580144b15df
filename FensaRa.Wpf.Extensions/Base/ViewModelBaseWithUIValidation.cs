namespace FensaRa.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models whose screens validate their input.
    /// </summary>
    public abstract class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}

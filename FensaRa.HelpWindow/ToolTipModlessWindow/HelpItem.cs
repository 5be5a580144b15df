namespace FensaRa.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help window; the preloader constructs one to load this assembly.
    /// </summary>
    public class HelpItem
    {
    }
}

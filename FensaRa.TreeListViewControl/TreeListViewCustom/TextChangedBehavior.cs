namespace FensaRa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the tree list view; the preloader constructs one to load this
    /// assembly.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}

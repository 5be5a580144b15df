/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace FensaRa.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}


/*
 * Holds two private strings preset to "Main" and "InView"; its constructor does nothing.
 */
namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class OpeningsSettings
    {


        string CurrentNode = "Main";
        string CurrentTab = "InView";
        public OpeningsSettings()
        {

        }
    }
}

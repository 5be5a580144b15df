/*
 * Reflects the note-positioning settings in this tab's inner image. RefreshTabImages reads
 * NotePositioningSettings under the settings' priority object. It appends one letter per enabled
 * underline side and one for joined corners, then points TabInnerImage at the matching file in the
 * relative Tabs folder.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            this.TAG = "NotesPositioning";
            this.DisplayName = "Note Positioning";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImage = "NotePositioning";
                // The side flags count only while PutNoteUnderlines is on. With it off, a set Top
                // flag adds nothing.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    // Letters follow the fixed order T, B, L, R, then C. Top and right underlines
                    // with joined corners give "NotePositioningTRC.png".
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        innerImage += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        innerImage += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        innerImage += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        innerImage += "R";
                }
                // Corner joining is checked independently of the underline switch.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    innerImage += "C";
                }
                innerImage += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + innerImage;
            }
            catch
            {
 
            }
        }
    }
}

namespace FensaRa.Revit.FramingExtensions4D.Forms.MarkupExtensions.EnumerationExtension
{
    /// <summary>
    /// One choice of an enumeration offered on screen: its value and the text shown for it.
    /// </summary>
    public class EnumerationMember
    {
        public object Value { get; set; }
        public string Description { get; set; }
    }
}

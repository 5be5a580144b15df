namespace FensaRa.Common.Model
{
    /// <summary>
    /// An item shown to the user by its name.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}

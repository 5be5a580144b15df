namespace FensaRa.ProgressBar
{
    /// <summary>
    /// The progress shown while a command runs.
    /// </summary>
    public static class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        /// <summary>
        /// The progress shown from now on offers no cancel button.
        /// </summary>
        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}

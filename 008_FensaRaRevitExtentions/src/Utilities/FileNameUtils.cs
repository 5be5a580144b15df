using System.IO;
using System.Windows.Forms;

namespace FensaRa.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A valid name is not blank and holds none of the characters that file names may not
        /// hold. With showMessage, an invalid name is also reported to the user.
        /// </summary>
        public static bool IsFileNameValid(string fileName, bool showMessage)
        {
            bool isValid = !string.IsNullOrWhiteSpace(fileName) &&
                fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
            if (!isValid && showMessage)
            {
                MessageBox.Show("\"" + fileName + "\" is not a valid file name.");
            }
            return isValid;
        }
    }
}

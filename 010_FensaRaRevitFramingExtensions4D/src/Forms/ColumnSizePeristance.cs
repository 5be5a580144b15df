/*
 * Keeps two column-width settings as strings, with defaults, and reads or writes them as an XML
 * file through the application data helper. Both directions swallow every exception.
 */
namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class ColumnSizePeristance
    {
        private string _CreateViewColumnSize = "75";
        private string _ViewNameColumnSize = "300*";

        public ColumnSizePeristance()
        {
        }

        public string CreateViewColumnSize { get => _CreateViewColumnSize; set => _CreateViewColumnSize = value; }
        public string ViewNameColumnSize { get => _ViewNameColumnSize; set => _ViewNameColumnSize = value; }

        public static ColumnSizePeristance Get(string fileName)
        {
            try
            {
                // The "as" cast gives null if the file holds some other type.
                return FensaRa.Utilities.AppDomainUtils.ApplicationData.DeserializeXml(typeof(ColumnSizePeristance), fileName) as ColumnSizePeristance;
            }
            catch
            {
            }

            // Any failure also ends here, so callers must handle null rather than expect defaults.
            return null;
        }

        public void Pesisit(string fileName)
        {
            try
            {
                // A failed save is silently dropped.
                FensaRa.Utilities.AppDomainUtils.ApplicationData.SerializeXml(this, fileName);
            }
            catch
            {
            }
        }
    }
}

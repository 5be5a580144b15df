/*
 * Two-valued outcome of an XML read: success or failure.
 */
namespace FensaRa.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }
}

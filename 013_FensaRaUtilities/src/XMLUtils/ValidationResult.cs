/*
 * Two-valued outcome of an XML validation check: success or failure.
 */
namespace FensaRa.Utilities.XMLUtils
{
    public enum ValidationResult
    {
        Success,
        Failed
    }
}

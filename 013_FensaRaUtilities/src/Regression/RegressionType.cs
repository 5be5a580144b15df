/*
 * Lists the three curve shapes a regression can take: linear, logarithmic or power.
 */
namespace FensaRa.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}

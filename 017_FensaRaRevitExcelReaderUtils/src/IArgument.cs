namespace FensaRa.Revit.ExcelReader.Utils
{
    /// <summary>
    /// A value handed to a reader as an argument.
    /// </summary>
    interface IArgument<T>
    {
        T Value { get; }
    }
}

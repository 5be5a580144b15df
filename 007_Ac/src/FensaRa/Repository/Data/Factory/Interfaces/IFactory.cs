namespace FensaRa.Repository.Data.Factory.Interfaces
{
    /// <summary>
    /// Builds a T from the helper it is given.
    /// </summary>
    public interface IFactory<T, THelper>
    {
        T Construct(THelper helper);
    }
}

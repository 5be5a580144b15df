/*
 * Defines repository modes; Full is zero, so it is the default value.
 */
namespace FensaRa.Repository.Repositories
{
    public enum RepositoryMode
    {
        Full = 0,
        Read = 1,
    }
}

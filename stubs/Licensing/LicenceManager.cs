// Stand-in for the outside licence library's licence manager: it holds no licence, so its state is never OK.
namespace Arkance.Licence.Common.Licence
{
    public enum LicenceState
    {
        NotLicensed,
        OK
    }

    public interface ILicenceManager
    {
        LicenceState LicenceState { get; }
    }

    public class LicenceManager : ILicenceManager
    {
        public LicenceState LicenceState => LicenceState.NotLicensed;
    }
}

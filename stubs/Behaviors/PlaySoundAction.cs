// Stand-in for the XAML behaviours library's sound action (the package is not served here); the
// preloader only constructs it, and no sound is played.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}

/*
 * Constructs one throwaway instance of each listed type so that their assemblies load and their
 * constructors run before first real use; nothing is kept or returned.
 */
using Ac.WpfControls;
using FensaRa.HelpWindow.ToolTipModlessWindow;
using FensaRa.TreeListViewControl.TreeListViewCustom;
using Microsoft.Xaml.Behaviors.Media;

using FensaRa.Wpf.Extensions;
using FensaRa.Wpf.Styles;
using FensaRa.Wpf.Controls;
using FensaRa.Wpf.Common;

namespace FensaRa.Wpf.Preload
{
    /// <summary>
    /// Load keeps no state, so calling it again only repeats the constructions.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Preload external xaml themes and initialize important objects.
        /// </summary>
        public static void Load()
        {
            // Two different classes share the name WpfStylesPreload, so namespace-qualified names
            // pick which one each local gets; none of these locals is read afterward.
            Wpf.Extensions.WpfStylesPreload styles1 = new Wpf.Extensions.WpfStylesPreload();
            Wpf.Styles.WpfStylesPreload styles2 = new Styles.WpfStylesPreload();
            Wpf.Controls.Preload controls = new Controls.Preload();
            Wpf.Common.Preload common = new Common.Preload();

            // preload IntegerUpDown
            IntegerUpDown integerUpDown = new IntegerUpDown();

            // preload behaviors
            TextChangedBehavior textChanged =
                new TextChangedBehavior();

            // preload help item
            HelpItem helpItem = new HelpItem();

            // load a Microsoft.Xaml.Behaviors.Media.PlaySoundAction
            PlaySoundAction soundAction = new PlaySoundAction();
        }
    }
}

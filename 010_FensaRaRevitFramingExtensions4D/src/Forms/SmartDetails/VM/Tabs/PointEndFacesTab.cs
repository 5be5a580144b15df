/*
 * Builds a tab view model on MouseMoveChangeImageTabBase. It hands the add/remove callbacks and
 * their enabling checks to the base class, then sets the tab's TAG and the WPF pack URI of its
 * image.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.CommonControls.UI.TreeConfiguration.Enums;
using FensaRa.Revit.FramingExtensions4D.Classes.Utils;
using FensaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // The image name is passed through LocalizedFileNameProvider before it is added to the
            // resource folder path. This means the image loaded from the assembly can differ by
            // language.
            TabInnerImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
            
        }
    }
}

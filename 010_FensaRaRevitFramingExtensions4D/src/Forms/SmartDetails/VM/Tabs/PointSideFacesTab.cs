/*
 * Configures a MouseMoveChangeImageTabBase tab for the side-faces tree. The constructor only sets
 * the TAG and the image URI; all add/remove behaviour comes from the base class.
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
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The weak add/remove actions and the can-add/can-remove functions go to the base
        /// constructor without being changed.
        /// </summary>
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The pack URI points into this assembly's compiled resources. The appended file name
            // is the localized form of the base image name.
            TabInnerImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");


        }
    }
}

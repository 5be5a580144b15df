/*
 * Opens a single modeless, topmost split-part window bound to this view model, after restoring the
 * saved horizontal sheathing direction from SplitSingleWindowDataSettings.xml. The static
 * modelessSplitForm is set when the window is created and cleared only in the Closing handler, so
 * IsFormShowing stops a second window from opening while one is up. Members marked XmlIgnore stay
 * out of the settings file, so the instance direction property is the only value exchanged with
 * it.
 */
using System;
using System.Text;
using FensaRa.Revit;
using FensaRa.Revit.FramingExtensions4D.Classes;
using System.Windows;
using System.Xml.Serialization;
using FensaRa.Revit.Extentions;
using FensaRa.Utilities;
using FensaRa.Revit.FramingExtensions4D.Classes.Utils;
using FensaRa.Common.UI;
using System.Windows.Input;
using Ac.Mui;
using FensaRa.ElementUtils.RevitUiUtils;
using System.ComponentModel;
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SpliSinglePart
{
    public class SplitSingleVM
    {

        /// <summary>
        /// The setter copies each value into the static LastPicked field, including a value
        /// restored from the settings file, so the latest choice can be read without this instance.
        /// </summary>
        public HorizontalSheathingDirection HorizontalSheatingPlacementDirection
        {
            get => horizontalSheatingPlacementDirection;
            set
            {
                horizontalSheatingPlacementDirection = value;
                LastPickedHorizontalSheatingPlacementDirection = value;
            }
        }

        private HorizontalSheathingDirection horizontalSheatingPlacementDirection;
        [XmlIgnore]
        public static HorizontalSheathingDirection LastPickedHorizontalSheatingPlacementDirection;
        [XmlIgnore]
        public static SpliSinglePartForm modelessSplitForm;

        [XmlIgnore]
        public ICommand CloseCommand
        {
            get
            {
                // A new command is built on every get, and its parameter must be a Window or the
                // cast throws.
                return new RelayCommandWithRS(o =>
                {
                    ((Window)o).Close();
                });
            }
        }

        /// <summary>
        /// Returns false and changes nothing when a window is already open, otherwise returns true
        /// after showing a new one.
        /// </summary>
        public bool ShowSpliPartForm()
        {
            if (!IsFormShowing())
            {
                try
                {
                    // A missing or unreadable file yields null or an exception, and both leave the
                    // current direction unchanged.
                    var settingsDeserialized = AppDomainUtils.ApplicationData.DeserializeXml(typeof(SplitSingleVM), "SplitSingleWindowDataSettings.xml") as SplitSingleVM;
                    if (settingsDeserialized != null)
                    {
                        HorizontalSheatingPlacementDirection = settingsDeserialized.HorizontalSheatingPlacementDirection;
                    }
                }
                catch (Exception ex) { }

                modelessSplitForm = new SpliSinglePartForm();
                modelessSplitForm.DataContext = this;
                modelessSplitForm.Title = Localization.GetString("globalMessageSelectPartToSplit");
                RevitOwnerWindowHandler.SetOwner(modelessSplitForm);
                // Hooking Closing clears the static reference however the window closes: through
                // CloseCommand, Close, or the title bar.
                modelessSplitForm.Closing += FormClosing;
                modelessSplitForm.Topmost = true;
                modelessSplitForm.Show();
                return true;
            }
            return false;
        }

        public static bool IsFormShowing()
        {
            return !(modelessSplitForm is null);
        }

        public void Close()
        {
            if (IsFormShowing())
            {
                modelessSplitForm.Close();
            }
        }


        public void FormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                Window window = (Window)sender;
                // Clearing the static lets the next ShowSpliPartForm call open a new window.
                modelessSplitForm = null;
                RevitSendKeys.PressEscape();
            }
            catch (Exception ex) { }
        }

    }

}

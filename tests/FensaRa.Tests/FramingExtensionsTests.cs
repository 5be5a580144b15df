using System.Collections.Generic;
using System.IO;
using FensaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using FensaRa.Revit.FramingExtensions4D.Forms;
using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using FensaRa.Utilities.AppDomainUtils;
using Xunit;

namespace FensaRa.Tests
{
    public class FramingExtensionsTests
    {
        [Fact]
        public void CncCaptionsFallBackToEnglishAndUnlistedValuesGetThePlaceholder()
        {
            // Holds only while no translation for the test culture replaces the English text.
            Assert.Equal("Horizontal Nailers", MarkingLayerType.HorizontalNailers_Nr2.GetCaption());
            Assert.Equal("Sheathing Side Opening Edges", SheetingTrimmingType.SheetingHoles_Nr5.GetCaption());
            // 99 is no member, so the placeholder is returned instead of an exception.
            Assert.Equal("--No Translation--", ((MarkingLayerType)99).GetCaption());
            Assert.Equal("--No Translation--", ((SheetingTrimmingType)99).GetCaption());
        }

        [Fact]
        public void CncPositionCodesFollowTheSuffixAndUnlistedValuesGetADash()
        {
            Assert.Equal("1", MarkingLayerType.VerticalNailers_Nr1.GetPossition());
            Assert.Equal("2", MembraneNailingOffsetType.VerticalEdge_Nr2.GetPossition());
            Assert.Equal("6", SheetingTrimmingType.InternalSheatingEdges_Nr6.GetPossition());
            // Unlisted values give "-" rather than a number.
            Assert.Equal("-", ((MarkingLayerType)99).GetPossition());
            Assert.Equal("-", ((MembraneNailingOffsetType)99).GetPossition());
            Assert.Equal("-", ((SheetingTrimmingType)99).GetPossition());
        }

        [Fact]
        public void ColumnSizesAreKeptInTheComponentDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "FensaRaTests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The data folder is an AppDomain-wide setting, which is why AssemblySettings turns
            // off parallel tests.
            ConfigAppDomain.SetValue("Ac.Domain.DataFolderPath", folder);
            try
            {
                // A bare file name resolves inside the folder set above.
                new ColumnSizePeristance { CreateViewColumnSize = "90", ViewNameColumnSize = "2*" }.Pesisit("columns.xml");

                ColumnSizePeristance read = ColumnSizePeristance.Get("columns.xml");

                Assert.True(File.Exists(Path.Combine(folder, "columns.xml")));
                Assert.Equal(("90", "2*"), (read.CreateViewColumnSize, read.ViewNameColumnSize));
                // A missing file must give null, not an exception.
                Assert.Null(ColumnSizePeristance.Get("missing.xml"));
            }
            finally
            {
                // Reset so later tests do not use the deleted folder.
                ConfigAppDomain.SetValue("Ac.Domain.DataFolderPath", "");
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NamePromptAcceptsOnlyAChangedValidUnreservedName()
        {
            var prompt = new GetValueViewModel("Wall A");
            prompt.SetReservedValues(new[] { "Default" });
            int noticed = 0;
            // Counts notices to check that each Value change raises CanExecuteChanged.
            prompt.OkCommand.CanExecuteChanged += (s, e) => noticed++;
            bool? closedWith = null;
            prompt.Close += result => closedWith = result;

            // The initial value is unchanged, so OK starts disabled.
            Assert.False(prompt.OkCommand.CanExecute(null));
            // A reserved name is refused.
            prompt.Value = "Default";
            Assert.False(prompt.OkCommand.CanExecute(null));
            // '/' is not allowed in file names, so this value is invalid.
            prompt.Value = "Wall/B";
            Assert.False(prompt.OkCommand.CanExecute(null));
            prompt.Value = "Wall B";
            Assert.True(prompt.OkCommand.CanExecute(null));
            // Three Value sets give three notices, one per set, whether or not OK became enabled.
            Assert.Equal(3, noticed);

            // OK closes with true through the ViewModelBase Close event.
            prompt.OkCommand.Execute(null);
            Assert.True(closedWith);
        }

        [Fact]
        public void TypeRecordsMatchOnNameFamilyAndUidOnly()
        {
            // Constructor order: family, name, UID, width, depth.
            var record = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "u-1", 45, 145);

            // Width and depth differ, yet the records match, so sizes are ignored.
            Assert.True(record.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "u-1", Width = 50, Depth = 150 }));
            Assert.False(record.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "u-2", Width = 45, Depth = 145 }));
            Assert.False(record.IsEqaulTo(new SerializedType { TypeFamilyName = "Plate", TypeName = "45x145", TypeUID = "u-1" }));
            Assert.True(record.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "u-1" }));
            // Null gives false instead of throwing, for both overloads.
            Assert.False(record.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(record.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void GroupCaptionNoticesEveryVisibilitySetAndNothingElse()
        {
            var caption = new UiGroupCaption();
            var noticed = new List<string>();
            caption.PropertyChanged += (s, e) => noticed.Add(e.PropertyName);

            // Setting DisplayName must raise no notice.
            caption.DisplayName = "Studs";
            caption.IsVisible = true;
            caption.IsVisible = false;

            // Two IsVisible sets give two entries and DisplayName gives none.
            Assert.Equal(new[] { "IsVisible", "IsVisible" }, noticed);
        }
    }
}

/*
 * Builds the captions, tree icons, preview picture names and visibility flags for a settings tree,
 * and copies them onto the tree's tab objects. The parameterless constructor sets up a wall-frame
 * baseline of TreeNodeInfoVM nodes. Static factories then layer changes on top of one another:
 * vertical siding and batten start from siding, siding starts from log, and log and nailer start
 * from a wall-frame wood instance; the two-argument constructor adopts the floor baseline for any
 * non-wall host. SetTo(treeTabs) pushes name, icon and visibility onto tabs matched by TAG,
 * SetTabNames relabels each tab's rule providers by stud type, and GetPreviewImage maps a tag and
 * stud type to a preview name. The roof, concrete-tool and OPEN_ALL_TREE flags are read when each
 * method runs, so results reflect the global state at that moment.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using FensaRa.Revit.FramingExtensions4D.Classes.Mark;
using FensaRa.Revit.FramingExtensions4D.Classes.Utils;
using FensaRa.Revit.FramingExtensions4D.Forms.RP;
using FensaRa.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Printing;
using System.Runtime.CompilerServices;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one mutable TreeNodeInfoVM per settings tree node. Every factory returns a fresh
    /// instance, but SetTo(TreeNodesInfoVM) makes two instances point at the same node objects, so
    /// a node edited through one instance changes in the other as well.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, so an instance made with the parameterless constructor reports
        /// FloorFrame until a caller or factory sets Ft. GetPreviewImage reads it only to decide
        /// whether a Wood configuration gets the Floor prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Not initialised here, so it holds the enum's default member until a factory assigns it.
        /// GetPreviewImage switches on it to pick the preview prefix, and SetTabNames passes it to
        /// the stud type name lookup.
        /// </summary>
        private Config.ConfigurationType _ct;
        /// <summary>
        /// Field initialisers run for each new instance before any constructor body, so every
        /// instance gets its own node objects and reads the localised captions afresh. Each icon is
        /// a WPF pack URI into the generic Tree image folder; the factories later replace many of
        /// them with images from the Floor, Log, Nail and other subfolders.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// Starts with a fixed English caption that the parameterless constructor always replaces,
        /// either with the host-type caption or, on a roof, with the roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        /// <summary>
        /// The L and T connection nodes start with fixed English captions. The parameterless
        /// constructor replaces them with localised captions, and it does the same for the free-end
        /// and V connection nodes.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection", "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection", "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// Both nogging nodes start with the same tree icon, and the factories and the steel branch
        /// of the constructor later set them apart. That steel branch gives _nogging the pair
        /// "Nogging" and "Bridging" as TAG and preview name, which is the same pair passed here for
        /// _nogging2.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        /// <summary>
        /// The third argument is "Nogging" for every node from here down to _verAdditionalElements,
        /// so that value does not tell these nodes apart. SetTo(treeTabs) matches tabs by its own
        /// fixed TAG strings instead.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        /// <summary>
        /// _detailsOnStud reuses the VerticalHoles icon and the same last argument as
        /// _detailsOnHorElements. GetFloorInfo later points both details nodes at the same floor
        /// image.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        /// <summary>
        /// Among the members shown, GetPreviewImage reads Ft to choose the Floor prefix for Wood,
        /// and SetTo(TreeNodesInfoVM) copies it onto another instance. Tab captions, icons and
        /// visibility do not depend on it.
        /// </summary>
        public FrameHostType Ft
        {
            get
            {
                return _ft;
            }
            set
            {
                _ft = value;
            }
        }
        /// <summary>
        /// Chained factories overwrite Ct in turn, so the outermost factory decides the final
        /// value. For example, the chain behind GetVerticalSidingInfo goes from WoodLog to Siding
        /// to VerticalSiding. GetPreviewImage and SetTabNames both read it.
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get
            {
                return _ct;
            }
            set
            {
                _ct = value;
            }
        }
        /// <summary>
        /// Each node property replaces the whole node object when set. SetTo(TreeNodesInfoVM) uses
        /// these setters to make another instance share this instance's nodes, and the factories
        /// reach through the getters to edit node fields in place.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return _commonSettings;
            }
            set
            {
                _commonSettings = value;
            }
        }
        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return _wallFraming;
            }
            set
            {
                _wallFraming = value;
            }
        }
        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return _windowFraming;
            }
            set
            {
                _windowFraming = value;
            }
        }
        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return _doorFraming;
            }
            set
            {
                _doorFraming = value;
            }
        }
        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return _openingFraming;
            }
            set
            {
                _openingFraming = value;
            }
        }
        public TreeNodeInfoVM LConnection
        {
            get
            {
                return _lConnection;
            }
            set
            {
                _lConnection = value;
            }
        }
        public TreeNodeInfoVM TConnection
        {
            get
            {
                return _tConnection;
            }
            set
            {
                _tConnection = value;
            }
        }
        public TreeNodeInfoVM FConnection
        {
            get
            {
                return _fConnection;
            }
            set
            {
                _fConnection = value;
            }
        }
        public TreeNodeInfoVM VConnection
        {
            get
            {
                return _vConnection;
            }
            set
            {
                _vConnection = value;
            }
        }
        public TreeNodeInfoVM Ridge
        {
            get
            {
                return _ridge;
            }
            set
            {
                _ridge = value;
            }
        }
        /// <summary>
        /// This node also feeds the tab tagged Bridging in SetTo(treeTabs), so one node drives the
        /// caption, icon and visibility of both the Nogging and Bridging tabs.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get
            {
                return _nogging;
            }
            set
            {
                _nogging = value;
            }
        }
        /// <summary>
        /// Feeds both the Nogging2 tab and the Bridging2 tab in SetTo(treeTabs).
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return _nogging2;
            }
            set
            {
                _nogging2 = value;
            }
        }
        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return _verticalNogging;
            }
            set
            {
                _verticalNogging = value;
            }
        }
        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return _cutOpenings;
            }
            set
            {
                _cutOpenings = value;
            }
        }
        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return _horAdditionalElements;
            }
            set
            {
                _horAdditionalElements = value;
            }
        }
        /// <summary>
        /// The tab this node is copied onto has the TAG VerHoleElements, which differs from this
        /// property's name; SetTabNames skips that same tag.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return _vertHolesElements;
            }
            set
            {
                _vertHolesElements = value;
            }
        }
        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return _detailsOnStud;
            }
            set
            {
                _detailsOnStud = value;
            }
        }
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return _detailsOnHorElements;
            }
            set
            {
                _detailsOnHorElements = value;
            }
        }
        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return _verAdditionalElements;
            }
            set
            {
                _verAdditionalElements = value;
            }
        }
        public TreeNodeInfoVM Brace
        {
            get
            {
                return _brace;
            }
            set
            {
                _brace = value;
            }
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the wall, roof and connection captions
        /// are already set before the host and material changes below run.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // For any host other than WallFrame, a separate floor instance is built and its node
            // objects are copied in by reference. The copy also writes the floor instance's Ft and
            // Ct, so afterwards Ft is FloorFrame and Ct is Wood whatever non-wall ft was passed,
            // replacing the assignment just above.
            if (ft != FrameHostType.WallFrame)
            {
                GetFloorInfo().SetTo(this);
            }
            // Runs after the floor copy, so on a non-wall host it edits the shared floor nodes.
            // The Floor-prefixed nogging preview names set by GetFloorInfo are replaced here by
            // the plain value Bridging.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }
            // Runs last so that a non-wall host always ends with the floor icons on both nogging
            // nodes, even after the steel branch set the Bridging icon. Only the icons are reset
            // here; the steel TAG and preview name remain.
            if (ft != FrameHostType.WallFrame)
            {
                _nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Serves as the direct constructor and as the first step of both the two-argument
        /// constructor and GetFloorInfo. It reads global state, so the wall framing caption depends
        /// on the host type and the roof flag at the moment of construction.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the host-type string and the localised framing word with a single space. On a
            // roof, the whole caption is then replaced by the roof stud and plate caption.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // Replaces the captions given in the field initialisers. VConnection gets the same key
            // it was given there.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }
        /// <summary>
        /// Builds a fresh instance and turns it into the floor wood baseline: floor icons for most
        /// nodes, floor captions for the detail and hole nodes, and a Floor prefix on most preview
        /// names. The two-argument constructor copies these nodes for any non-wall host.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            treeNodesInfoVM.Ft = FrameHostType.FloorFrame;
            treeNodesInfoVM.Ct = FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings receives a complete preview name here rather than a prefix, which is
            // why it is left out of the prefixing block below.
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Floor visibility shows window framing and ridge, and hides door framing and the L, T
            // and V connections. The free-end connection and the remaining nodes keep the
            // visibility they already had.
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // The prefix is put in front of the node's current preview name, so a value such as
            // OpeningFrame becomes FloorOpeningFrame. This runs on the instance just built, whose
            // names carry no prefix yet; running it on an already prefixed node would add the
            // prefix a second time.
            string prefix = "Floor";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = prefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = prefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = prefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = prefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = prefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = prefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = prefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = prefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            treeNodesInfoVM.Brace.PreviewResourceImage = treeNodesInfoVM.Brace.PreviewResourceImage;
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Always starts from a wall-frame wood instance, so Ft stays WallFrame. It then sets the
        /// WoodLog configuration, Log-folder icons and Log preview names. GetSidingInfo builds on
        /// this result, so every value set here is the starting point for the siding, vertical
        /// siding and batten trees.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            treeNodesInfoVM.Ct = FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            treeNodesInfoVM.Nogging.DisplayName = "Wood Log";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log visibility hides bracing, ridge, cut openings, both detail nodes and vertical
            // holes, and shows all four connection nodes and both additional-element nodes. The
            // three nogging nodes keep their baseline visibility.
            treeNodesInfoVM.Brace.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = false;
            treeNodesInfoVM.LConnection.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = true;
            treeNodesInfoVM.VConnection.IsVisible = true;
            treeNodesInfoVM.FConnection.IsVisible = true;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            // Reassigns DoorFraming's preview from the LogOpeningFrame value set earlier. The
            // result is the same name GetPreviewImage builds for a BottomStud with tag
            // Bottom_Plate_Cut under the Log prefix.
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Always starts from a wall-frame wood instance and takes its configuration from cf. Icons
        /// come from the Nail folder, while preview names other than CommonSettings keep their
        /// baseline values.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType cf)
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            treeNodesInfoVM.Ct = cf;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            treeNodesInfoVM.Brace.IsVisible = false;
            // Horizontal nogging is hidden only when the concrete tool is active and OPEN_ALL_TREE
            // is off. The second nogging node is shown in every case.
            treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.Nogging2.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = true;
            return treeNodesInfoVM;
        }
        /// <summary>
        /// Wraps GetSidingInfo for the same host type, then switches the configuration to
        /// VerticalSiding and moves the preview names to the VerticalSiding set. Because
        /// GetSidingInfo itself starts from GetLogInfo, each step in the chain log, siding,
        /// vertical siding overrides the one before.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
            sidingInfo.Ct = FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
            sidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Equals what GetPreviewImage returns for a BottomStud with tag Bottom_Plate_Cut when
            // Ct is VerticalSiding.
            sidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            sidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return sidingInfo;
        }
        /// <summary>
        /// Builds on the log tree and sets the Siding configuration. For a non-wall host, the log
        /// icons give way to the Floor_Flooring set and the nogging nodes become flooring nodes.
        /// For a wall host, the vertical siding images and Log preview names are used. The settings
        /// after the if/else apply to both hosts and take precedence over values set inside either
        /// branch.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM logInfo = GetLogInfo(ft);
            logInfo.Ct = FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
            logInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // Only the ft argument chooses this branch; the returned instance's Ft stays WallFrame
            // on both paths. GetPreviewImage uses the Log prefix for Siding whatever Ft holds.
            if (ft != FrameHostType.WallFrame)
            {
                logInfo.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                logInfo.WallFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Wall_Framing.png";
                logInfo.WindowFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Window_Framing.png";
                logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.DoorFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Door_Framing.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Opening_Framing.png";
                logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\L_Connections.png";
                logInfo.TConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\T_Connections.png";
                logInfo.FConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Free_End_Connection.png";
                logInfo.VConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\V_Connections.png";
                logInfo.Ridge.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Ridge.png";
                logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                logInfo.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\FLFlooring.png";
                // Nogging2 gets a fixed caption, while the other two nogging nodes get localised
                // transverse and longitudinal flooring captions further down.
                logInfo.Nogging2.DisplayName = "Flooring";
                logInfo.Brace.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Bracing.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                logInfo.WallFraming.IsVisible = true;
                logInfo.WindowFraming.IsVisible = true;
                logInfo.DoorFraming.IsVisible = false;
                logInfo.LConnection.IsVisible = false;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.VConnection.IsVisible = false;
                logInfo.TConnection.IsVisible = false;
                logInfo.Nogging2.IsVisible = true;
                // This hidden bracing is recomputed by IsBraceVisible after the branch. On a floor
                // host it therefore ends visible unless the concrete tool is active with
                // OPEN_ALL_TREE off.
                logInfo.Brace.IsVisible = false;
                logInfo.VerticalNogging.IsVisible = true;
                logInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(logInfo.Ct);
                logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                logInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
                logInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
                logInfo.CutOpenings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            }
            else
            {
                logInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                logInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.IsVisible = true;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.TConnection.IsVisible = true;
            }
            // This tail is shared by both hosts: cut openings and both additional-element nodes
            // are shown, details and vertical holes are hidden, and ridge and bracing follow the
            // concrete rule. For example, with the concrete tool active and OPEN_ALL_TREE false,
            // IsConcreteVisible returns false, so ridge and bracing end hidden on either host.
            logInfo.CutOpenings.IsVisible = true;
            logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
            logInfo.HorAdditionalElements.IsVisible = true;
            logInfo.VerAdditionalElements.IsVisible = true;
            logInfo.Brace.IsVisible = IsBraceVisible(logInfo.Ct);
            logInfo.DetailsOnStud.IsVisible = false;
            logInfo.VertHolesElements.IsVisible = false;
            logInfo.DetailsOnHorElements.IsVisible = false;
            return logInfo;
        }
        /// <summary>
        /// Each of the three helpers returns IsConcreteVisible() directly, so ridge, bracing and
        /// horizontal nogging visibility all follow one shared rule.
        /// </summary>
        private static bool IsRidgeVisible(FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Returns true outside the concrete tool; inside it, true only when OPEN_ALL_TREE is set.
        /// Both flags are read on every call, so a value a factory stored on a node reflects the
        /// global state at that moment and is not refreshed later.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Builds on the siding tree, switches the configuration to Batting and points every
        /// preview name set here at BattenOpeningFrame. The branch then either turns the result
        /// into a floor batten tree or, for a wall host, relabels the nogging nodes as horizontal
        /// nailers.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
            sidingInfo.Ct = FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;
            sidingInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This fixed caption is always replaced in the branch that follows: by Batten on a
            // floor host, and by the localised horizontal nailer caption on a wall host.
            sidingInfo.Nogging.DisplayName = "Horizontal Siding";
            sidingInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != FrameHostType.WallFrame)
            {
                // Floor batten trees take their icons from Floor_Batten, except VerticalNogging,
                // which uses the floor frame continuous nogging icon.
                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Common_Settings.png";
                sidingInfo.WallFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Wall_Framing.png";
                sidingInfo.WindowFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Window_Framing.png";
                sidingInfo.DoorFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Door_Framing.png";
                sidingInfo.OpeningFraming.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Opening_Framing.png";
                sidingInfo.LConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\L_Connections.png";
                sidingInfo.TConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\T_Connections.png";
                sidingInfo.FConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Free_End_Connection.png";
                sidingInfo.VConnection.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\V_Connections.png";
                sidingInfo.Ridge.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Ridge.png";
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Noging.png";
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
                sidingInfo.Brace.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Bracing.png";
                // Overrides the SidingWallFrame preview set above for a floor host. A wall host
                // ends with HorizontalNailerWallFrame from the else branch instead.
                sidingInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                sidingInfo.Nogging.DisplayName = "Batten";
                sidingInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.WallFraming.IsVisible = true;
                sidingInfo.LConnection.IsVisible = false;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
                sidingInfo.TConnection.IsVisible = false;
                // GetSidingInfo showed Nogging2 on a floor host; the floor batten tree hides it
                // and shows the vertical nogging node.
                sidingInfo.Nogging2.IsVisible = false;
                sidingInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                // On a wall host, both nogging nodes become horizontal nailers, and CommonSettings
                // takes the nailer icon and the HorizontalNailerWallFrame preview in place of the
                // siding ones.
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                sidingInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                sidingInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                sidingInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                sidingInfo.LConnection.IsVisible = true;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
            }
            // Runs after both branches, so VerticalNogging's caption goes back to the general
            // vertical nogging caption, replacing the siding or flooring caption that
            // GetSidingInfo set.
            sidingInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return sidingInfo;
        }
        /// <summary>
        /// Copies the configuration, host type and node references onto treeInfo. The nodes are not
        /// cloned, so both instances share them and a later edit to any node shows in both. A null
        /// target does nothing. The two-argument constructor uses this to adopt the floor baseline.
        /// </summary>
        public void SetTo(TreeNodesInfoVM treeInfo)
        {
            if (treeInfo != null)
            {
                treeInfo.Ct = Ct;
                treeInfo.Ft = Ft;
                treeInfo.CommonSettings = CommonSettings;
                treeInfo.WallFraming = WallFraming;
                treeInfo.WindowFraming = WindowFraming;
                treeInfo.DoorFraming = DoorFraming;
                treeInfo.OpeningFraming = OpeningFraming;
                treeInfo.LConnection = LConnection;
                treeInfo.TConnection = TConnection;
                treeInfo.FConnection = FConnection;
                treeInfo.VConnection = VConnection;
                treeInfo.Ridge = Ridge;
                treeInfo.Nogging = Nogging;
                treeInfo.Nogging2 = Nogging2;
                treeInfo.VerticalNogging = VerticalNogging;
                treeInfo.Brace = Brace;
                treeInfo.CutOpenings = CutOpenings;
                treeInfo.HorAdditionalElements = HorAdditionalElements;
                treeInfo.VerAdditionalElements = VerAdditionalElements;
                treeInfo.VertHolesElements = VertHolesElements;
                treeInfo.DetailsOnHorElements = DetailsOnHorElements;
                treeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes each node onto the first tab whose TAG matches. Tabs with other TAGs, and later
        /// tabs with a repeated TAG, are left alone. Each lookup has its own catch, so a failure
        /// skips just that node. A null treeTabs makes FirstOrDefault throw in every step, which
        /// leaves all tabs untouched.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs)
        {
            try
            {
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch
                {
                }
                try
                {
                    // The Bridging and Bridging2 tabs reuse the Nogging and Nogging2 nodes. A tree
                    // therefore gets the same nogging caption, icon and visibility whichever of
                    // the two tag names it uses.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    // The tab TAG here is VerHoleElements, not the property name
                    // VertHolesElements.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch
                {
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the caption and icon every time, but copies visibility only while OPEN_ALL_TREE
        /// is off, so with that flag on every tab keeps the visibility it already had. A null
        /// nodeInfo throws on the first assignment, inside the try, so the tab stays as it was.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps a settings tag and a stud type to a preview picture name in two steps: a prefix
        /// from the configuration, then a base name from the tag and stud type. Example: with Ct
        /// Batting, tag DoorFraming and KingStud, the result is BattenDoorFraming_King_Studs; with
        /// Ct Wood on a wall host, the prefix is empty and the result is DoorFraming_King_Studs.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";
            // VerticalSiding, WoodLog and Siding get their prefixes on any host. Any configuration
            // not listed keeps the empty prefix.
            switch (Ct)
            {
                case FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                case FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                // Wood gets Floor only when Ft is not WallFrame. The two-argument constructor sets
                // Ft to FloorFrame for every non-wall host, so any wood tree built that way for a
                // non-wall host gets the Floor prefix.
                case FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
            }
            try
            {
                // Every branch of this switch returns, so the final return below is reached only
                // when something inside throws. A null tag matches no case label and goes to the
                // default branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            // Unlisted stud types return the node's stored preview name as it is,
                            // without the prefix.
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            // A door sill uses the WindowFraming_Sill base name, because this
                            // mapping has no door-specific sill picture.
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                            // Door framing has no bottom cripple or bottom trimmer case, so those
                            // stud types land here and get DoorFraming's stored preview name with
                            // no prefix.
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Any other tag uses the wall framing names. In this branch the tag matters
                    // only for bottom plates and nogging studs.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag selects the bottom plate variant. For example,
                                // Bottom_Plate_Cut under the Log prefix gives
                                // LogWallFraming_Bottom_Plate_Cut, and any unlisted tag gives the
                                // plain bottom plate name; the not-cut tag has a double
                                // underscore.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            case StudType.NoggingStud:
                                // The tag itself becomes the base name, so a Floor-prefixed tree
                                // with tag Nogging gets FloorNogging. A null tag yields just the
                                // prefix.
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch
            {
            }
            // Reached only through the catch above; the fallback is OpeningFraming's stored
            // preview name.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Relabels the rule providers under each tab from stud type, configuration and material,
        /// and leaves entries with custom names alone. An exception in one tab skips the rest of
        /// that tab and moves on to the next one; an exception in an item's nested pass moves on to
        /// the next item.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended treeTab in treeTabs)
                    {
                        try
                        {
                            // A null tab is skipped through the null-conditional check, like a tab
                            // with no provider list. The tag checks run only for non-null tabs,
                            // and the five listed detail and additional tags are never relabelled
                            // here.
                            if (treeTab?.RuleParamProvider == null || treeTab.TAG == "DetailsOnHorElements" || treeTab.TAG == "VerHoleElements" || treeTab.TAG == "DetailsOnStud" || treeTab.TAG == "AdditionalDetails" || treeTab.TAG == "HorAdditionalElements")
                            {
                                continue;
                            }
                            foreach (IRuleParameterExtendedProvider item in treeTab.RuleParamProvider)
                            {
                                // Items tagged CustomDisplayName are skipped whole, nested
                                // providers included, so a user's custom caption is never
                                // overwritten.
                                if (item.TAG == "CustomDisplayName")
                                {
                                    continue;
                                }
                                // These three tags keep their current caption. Unlike
                                // CustomDisplayName, a double-tab provider with one of them still
                                // goes through the nested pass below.
                                if (item.TAG != "CustomHeaderSill" && item.TAG != "JoinedOpeningBottomTrimmer" && item.TAG != "JoinedTrimmerCustomType")
                                {
                                    // The base caption comes from GetTabName: the stud type name,
                                    // or else the item's group name. A NoggingInfoVM then gets the
                                    // text that GetRomanNumberFromIndexSkipFirst returns for its
                                    // Index, and a NoggingBlockVm gets its GetIndexString text.
                                    // The two checks are independent, so an item of both types
                                    // would get both suffixes.
                                    item.DisplayName = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                    if (item is NoggingInfoVM noggingInfo)
                                    {
                                        item.DisplayName += NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                    }
                                    if (item is NoggingBlockVm noggingBlock)
                                    {
                                        item.DisplayName += noggingBlock.GetIndexString();
                                    }
                                }
                                // Only double-tab opening providers hold nested providers, inside
                                // rule parameters whose value is a provider collection. Other
                                // items are finished at this point.
                                if (!(item is DoubleTabOpeningRuleParameterProviderBase doubleTabProvider))
                                {
                                    continue;
                                }
                                try
                                {
                                    // Every rule parameter that holds a provider collection is
                                    // visited; the continue after each collection only moves on to
                                    // the next parameter. Nested items skip null entries and the
                                    // CustomHeaderSill and CustomDisplayName tags, but unlike the
                                    // outer loop they do not skip the two joined trimmer tags.
                                    foreach (RuleParameterExtended ruleParameter in doubleTabProvider.RuleParameters)
                                    {
                                        if (ruleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders)
                                        {
                                            foreach (IRuleParameterExtendedProvider nestedItem in nestedProviders)
                                            {
                                                if (nestedItem != null && nestedItem.TAG != "CustomHeaderSill" && nestedItem.TAG != "CustomDisplayName")
                                                {
                                                    nestedItem.DisplayName = GetTabName(Ct, nestedItem.TAG, nestedItem.GroupName, nestedItem.StudsType, mt);
                                                    if (nestedItem is NoggingInfoVM nestedNoggingInfo)
                                                    {
                                                        nestedItem.DisplayName += NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nestedNoggingInfo.Index);
                                                    }
                                                    if (nestedItem is NoggingBlockVm nestedNoggingBlock)
                                                    {
                                                        nestedItem.DisplayName += nestedNoggingBlock.GetIndexString();
                                                    }
                                                }
                                            }
                                            continue;
                                        }
                                    }
                                    continue;
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the stud type name from StudTypeUtilities when the stud type is valid and that
        /// name is not blank. Otherwise it returns defaultValue, which SetTabNames passes as the
        /// item's GroupName; the same happens when the lookup throws. Example: an item with
        /// StudType.INVALID and group name Header keeps Header as its caption.
        /// </summary>
        private string GetTabName(FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string nameByTypeAndConfig = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(nameByTypeAndConfig))
                    {
                        return nameByTypeAndConfig;
                    }
                }
            }
            catch
            {
            }
            return defaultValue;
        }
    }
}

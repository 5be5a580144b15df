/*
 * Gates product features behind license checks: each public CheckFor…License method forwards to a
 * NoInlining …WithoutProxy method, which passes two fixed identifiers and an empty argument array
 * to ExecutionServices.ExecuteMethod and ignores its result. The checks return nothing, so a
 * caller learns the outcome only from whether an exception escapes. LaunchProtectedTool and
 * IsSpLicenceValid take such a check, or a tool start that makes one. They call VerifyStores
 * first, invoke the delegate, and turn a NotLicensedException or LicenseProxyException into a
 * message or a false result. The class holds no fields, so nothing carries over between calls.
 */
using Slps.Engine.Execution.Internal;
using System;
using System.Runtime.CompilerServices;

namespace FensaRa.Licensing
{
    /// <summary>
    /// Has no fields, and every check passes only literals. Nothing in this class makes one check
    /// depend on another having run first, and each call repeats its ExecuteMethod call in full.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Forwards to the inner method and adds nothing, so this method and
        /// CheckForCncExporterLicenseWithoutProxy behave the same. Either fits an Action parameter,
        /// for example IsSpLicenceValid(Licenses.CheckForCncExporterLicense). That call returns
        /// false if the check throws NotLicensedException or LicenseProxyException, and true if the
        /// check returns.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }
        /// <summary>
        /// NoInlining keeps this method a separate frame, so the JIT does not fold it into the
        /// one-line wrapper above. Every …WithoutProxy method below carries the same attribute, and
        /// a new check should keep it to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // Empty argument array because the check takes no parameters; a new zero-length array
            // is built on every call in every check in this class.
            object[] x = new object[0];
            // The first identifier is distinct in every method of the class, while the second
            // literal is shared by all of them. The three null arguments are the same in every
            // call, and whatever ExecuteMethod returns is dropped.
            ExecutionServices.ExecuteMethod(null, "2F8513EB1DC947758CAA543E58DCF4B4", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Same forwarding shape as the check above; this wrapper is the only public route to the
        /// metal exporter check, because its inner method is private.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            CheckForCncMetalExporterLicenseWithoutProxy();
        }
        /// <summary>
        /// Unlike every other inner method here, this one is private, so code outside Licenses has
        /// to call CheckForCncMetalExporterLicense; naming the inner method from outside will not
        /// compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            // Same call as the plain CNC exporter check except for the first identifier; the two
            // are separate calls and neither method invokes the other.
            ExecutionServices.ExecuteMethod(null, "037AC0638F05485C903FC72F909BC735", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The BVX exporter and the Bvx2 paneling exporter further down are separate checks with
        /// separate identifiers. Neither calls the other, so a caller gating both formats has to
        /// call each.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "656685FDAD50436EB28E0851FE74DA97", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// CutOpeningPro and CutOpeningFree further down are independent checks and nothing here
        /// combines them. Code that should accept either tier has to call both and decide for
        /// itself how to treat one of them failing.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "C2E1F8ABF14F43DE9082FE4F6C3EBFD4", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// A typical launch wraps the check and the tool start in one delegate, for example
        /// LaunchProtectedTool(() =&gt; { Licenses.CheckForExcel2RLicense(); Run(); }, ShowError).
        /// If the check throws NotLicensedException, Run is never reached and ShowError receives
        /// the fixed message.
        /// </summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "95D013C79D5844A28E06A44BB853CC10", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Inside a launch delegate, put the check before any step with side effects. An exception
        /// from the check ends the delegate at once, so statements after it do not run, while
        /// statements before it have already run.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "88EAB4C2600A4D08BD27D852B182B71F", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Like every wrapper here it returns void, so a caller that needs a yes or no goes through
        /// IsSpLicenceValid rather than reading a result from the check itself.
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "71DF70F1735C40D7B047E92E6B0FD64F", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// When a delegate makes several checks, such as this one and CheckForSmartHelpLicense, the
        /// first one that throws stops the rest. The caller sees a single failure, and the fixed
        /// message in LaunchProtectedTool does not say which check raised it.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "199BCD7372B749E9AE227EB75DA6A128", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "6499CD42976442729D97C20094C2A32E", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The base SmartBrowser check is separate from the Free, Power, Pro and Simple variants
        /// further down. Each variant has its own method and identifier, and none of them calls
        /// another.
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "75AD9D4365254310B84C4C2B6868BBE7", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Callers outside this class reach this check through the public wrapper or the public
        /// inner method, and both end in the same single ExecuteMethod call.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "E86B2AC675C649BBA95A3CCF8FAE0B31", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// FloorPanelLayout and RoofPanelLayout further down are separate checks; code that needs
        /// both has to call each one.
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "CF40D56077084A8DBE7C69498EAE2FD6", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "47E8197B245949DE8AF25A30E7E5A27D", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Beam, column and wall reinforcement each have their own check here: this one,
        /// CheckForColumnReinforcementLicense and CheckForWallReinforcementLicense. None of the
        /// three calls another.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "D5FE400D1F8249ECB6FE03BBE96BBBBE", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Nothing here caches an outcome, so calling this check twice performs the ExecuteMethod
        /// call twice with identical arguments.
        /// </summary>
        public static void CheckForBuildingEnergyLicense()
        {
            CheckForBuildingEnergyLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "4E89ADDCA5CD4616909C54E0635C9456", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Like the others, this check takes no arguments and returns void, so it can be handed
        /// straight to IsSpLicenceValid or LaunchProtectedTool as a method group.
        /// </summary>
        public static void CheckForWoodFramingCltLicense()
        {
            CheckForWoodFramingCltLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "1FF6077B5B664FAF9792BFC53A6E079A", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForColumnReinforcementLicense()
        {
            CheckForColumnReinforcementLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "A7F260C0C92B415CBED7BD43DC8BE0C0", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartDocumentationLicense()
        {
            CheckForSmartDocumentationLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "EE2A69DD8CC64A2B83279C6AABE7EC66", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Checks can be combined in one IsSpLicenceValid delegate, for instance () =&gt; {
        /// CheckForDynamicLegendLicense(); CheckForSmartSheetsLicense(); }. The result is true only
        /// if both return, and false as soon as the first one throws a license exception.
        /// </summary>
        public static void CheckForDynamicLegendLicense()
        {
            CheckForDynamicLegendLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "62E24E8339A943B8BC2A77C08B529194", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// CheckForFloorLicense is separate from the Floor M, C, Lt and Sip checks further down;
        /// each of those has its own method and identifier.
        /// </summary>
        public static void CheckForFloorLicense()
        {
            CheckForFloorLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "BC1426462A7B4EB2851CE7098B6E68A4", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForInsertElementsLicense()
        {
            CheckForInsertElementsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "819E4B05AE454C81BDA16055A39098CB", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForRasManagerLicense()
        {
            CheckForRasManagerLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "91750943D1514FE589498ED64336FDC0", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// CheckForRoofLicense is separate from the Roof M, Roof M sandwich panel and Roof Sip
        /// checks further down, and none of them routes through it.
        /// </summary>
        public static void CheckForRoofLicense()
        {
            CheckForRoofLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "B3C5DA1096BE4D5BBD2B015633C79B8C", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The run of Smart… checks that follows shares one shape. Adding another means copying a
        /// wrapper and inner pair, keeping NoInlining, and giving the inner call a first identifier
        /// not used by any other method in this class.
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            CheckForSmartConnectionsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "BA14A3D094014191B56B168495FAFA35", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "6A8C043C0A2546669A2F6E3EA402F94B", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "67A174DBAD6A41F6A029515B23D3882A", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "4B21910E8794457ABF720B1BE78BDA18", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "8F2C7A9422CA47D790D72A3ECDB55BB1", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "AE996F081B414C968CB45A79B263C01A", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "A16C091D7A2546C58EB5F41C4CE1CE12", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartSprinklersLicense()
        {
            CheckForSmartSprinklersLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "DD07BA0D36AD467DB556E674AED9D987", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "EA3E605D8A6640A2867C454CA5A34D44", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartWallsLicense()
        {
            CheckForSmartWallsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "0E5CC7349531498F927B8353874485AC", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// SortCope and SortMark are two separate checks; neither forwards to the other.
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "BEAA60C9AF4C4B8EA6BA9DBE92FC98EB", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "A9C2C92D4ADD4015923DEE1634A1A81A", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "CB7911786AA54CCCA25CDE8A233567BA", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// CheckForWallLicense is one of several wall checks. The Wall M, Lt, Sip, Oak and Wall M
        /// subtype checks further down each make their own call, and none goes through this one.
        /// </summary>
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "C14EFFBF97374200B79BED75A01F8A62", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "E7120D85ECEC4C0CA3653A5C5743ACFD", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Counterpart of CheckForFloorPanelLayoutLicense further up; the two use different
        /// identifiers.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "52314DADD6DD4AE5BAD614CB9D585A56", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "1E7F6A126DCB41DB86EC24C73A2606B4", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "151ED971E8C040F3890C5CDFAC9E48C6", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "A27C500727DF42889F0E563B1DAC5DB3", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The Weinmann exporters each have their own pair: Btlx, Btl, Btl Clt, Wup and Wup metal.
        /// None of these checks invokes another.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "BC74818B00534A66B3BA856FD70F79B4", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "ECF6FCE8208B43C593BF6D6DEB5AF6D5", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "BFA2B1B9076C48FBAC4B603FF798BB11", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "D6E031CA584D44E08BF1119AD82A55D0", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "EA84C73F25EE47A4A2E3794BBA6EDD26", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Randek and Randek Cdt4 exporters are separate checks with separate identifiers.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "3E923122F5404EAE90909CF1E7CCFAAE", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "A0271A3895BD4B5194B2DEE84FAA7170", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The plain Easyframe exporter and the Ezx variant are separate checks with separate
        /// identifiers.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "C23AE163C56E4E1EA84EF11DBA0B22D7", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "C69E32C6778F4622B8A8283C39A4FB4B", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "29C19711D3A54557B57AECFDBDA58BE0", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "A6A72EC43B7C4553B706D8B7C95C7417", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "7CB5D99726A948D6BD9226FEFDB12781", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Free-tier CutOpening check; it is independent of CheckForCutOpeningProLicense, which
        /// uses a different identifier.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "9FD3B057EFD2413688E214F506BD5B08", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Floor M check. The Floor C, Lt and Sip checks right after it follow the same shape with
        /// their own identifiers, and none of them calls CheckForFloorLicense.
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "F7F839C51CE8469CA6793E01094BB3E5", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "F14AB170B49442F7A002921065B63543", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "6D4DC482A9FB4DEC95C3C64626976522", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "23DF6286EBDD4B09B89420DBCA9BC74C", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The Roof M, Roof M sandwich panels and Roof Sip checks are each a separate call.
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "CD3E14A1EE2A4C87A3904E352B3615B5", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "C790D346396C49688DCBD2B58B947FC1", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "1F0BD02EAA26435F94EADC1C9B9EB0CA", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The four SmartBrowser tiers, Free, Power, Pro and Simple, follow, and each is its own
        /// call. Code that accepts any tier must try them one by one, for instance with
        /// IsSpLicenceValid, stopping at the first that returns true.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "F76EFC81FC0A42FAB75B03F028316539", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "8B54EAF9393E4A989754934C3B36EB8A", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "F942E9BE3FCD49A091FCA4D4748862F1", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "C5C7A6BC0F8346D784B9AAFF233F2AF3", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "4580CC7E6140443ABDDB097E30D8E728", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Separate from CheckForSmartHangersLicense further up; the two use different identifiers.
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "17E629E72F934310942835159332CC85", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Spelled Smartviews, unlike CheckForSmartViewsLicense further up; the two are distinct
        /// methods with distinct identifiers.
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "8CCE54B5C3E54B9FAF9AC6BD46682147", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Wall M check. The Wall M Rockzero, sandwich panel, curtain wall and ventilated checks
        /// below are not routed through it, so each has to be called on its own.
        /// </summary>
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "268ACAB9C89942039C409D7733242004", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "AEF723A8D54C41D984CC95B7B8154CC1", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallMRockzeroLicense()
        {
            CheckForWallMRockzeroLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "8442536B8C4846E4B23830B013211A57", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "1CD089073CFB4E5ABC12733089B6C1AA", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "BA8F6BBABB544B01BA402F74A6DB5ECF", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "760CE24387B04F198956E2A0208374BB", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "641A594ACE2340439745EDC18FBF01C0", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "E0E047A6443D4D30AA091EB22C31A33C", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// The three truss checks, Rt, M and Lt, are independent of one another.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "19D3F8259CEC49A99FAAAA51A144CDE3", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "081C6BFBB66048228453070722C89B57", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "48092DB89E2E4B3E8584BED46017763D", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// CheckForRafterLicense and CheckForRafterMLicense are separate calls with separate
        /// identifiers.
        /// </summary>
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "074549A0FA4F48FD8C332AF3306695B0", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "6DCD6FCA2B4743999E73E9C27DDCB0A1", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "8D9DF48B7A294B86A880667623AFF9F5", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "557A14EE98404011BAD78167A44229E9", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "51A62AED007B43BA836DAFB5CF038D7E", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// This is the last per-feature check. The helpers below take any of these checks, or a
        /// delegate that calls them, and handle the exceptions that the checks leave to their
        /// callers.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            object[] x = new object[0];
            ExecutionServices.ExecuteMethod(null, "115BE5E3F76741319F532B411FD274FB", "E2EFB3454534103DE62A7F77A267E394", x, null, null);
        }
        /// <summary>
        /// Runs a tool start under license handling: VerifyStores runs first, then startMethod. A
        /// NotLicensedException or LicenseProxyException thrown anywhere inside startMethod is
        /// caught and reported through showMessage. Any other exception passes through to the
        /// caller unchanged.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod, Action<string> showMessage)
        {
            try
            {
                // Tested before VerifyStores, so a null delegate causes no SpAgent calls and no
                // message at all.
                if (startMethod == null)
                {
                    return;
                }
                // Runs before the delegate so that both SpAgent calls happen before any check
                // inside startMethod. VerifyStores swallows its own errors, so it never stops the
                // launch.
                VerifyStores();
                // This method calls no CheckFor… method itself. Which feature is gated depends
                // entirely on the checks that startMethod makes.
                startMethod.Invoke();
            }
            catch (Exception ex) when (ex is Sp.Agent.Execution.NotLicensedException || ex is LicenseProxyException)
            {
                // The filter catches only these two exception types, and because it runs before
                // the stack unwinds, other exceptions leave this method untouched. With a null
                // showMessage, the license failure ends here without any output.
                if (showMessage != null)
                {
                    // Both LaunchProtectedTool overloads use the same fixed English text, and it
                    // does not name the feature that failed.
                    showMessage("You don't have a license for this feature. Please check your Licensing Status.");
                }
            }
        }
        /// <summary>
        /// Same flow as the Action overload, but it reports an outcome. The result is true only
        /// when startMethod runs to completion, and false when startMethod is null or throws one of
        /// the two license exceptions. The bool that startMethod returns is discarded. A lambda
        /// with a bool-valued body binds to this overload rather than the Action one.
        /// </summary>
        public static bool LaunchProtectedTool(Func<bool> startMethod, Action<string> showMessage)
        {
            try
            {
                if (startMethod == null)
                {
                    // Null start returns false before VerifyStores, the same answer as an
                    // unlicensed start, so the result alone does not tell the two apart.
                    return false;
                }
                VerifyStores();
                startMethod.Invoke();
                // Reached only if startMethod returned; since VerifyStores catches its own errors,
                // startMethod alone decides whether this line runs.
                return true;
            }
            catch (Exception ex) when (ex is Sp.Agent.Execution.NotLicensedException || ex is LicenseProxyException)
            {
                // Unlicensed case: the message is shown when showMessage is given, and control
                // then falls through to the return false below.
                if (showMessage != null)
                {
                    showMessage("You don't have a license for this feature. Please check your Licensing Status.");
                }
            }
            // Reached only from the catch block; every other path has already returned or left
            // with an exception.
            return false;
        }
        /// <summary>
        /// Answers whether checkLicence runs without a license exception; pass a check such as
        /// Licenses.CheckForRoofLicense. If it returns, the result is true; if it throws
        /// NotLicensedException or LicenseProxyException, the result is false. Any other exception
        /// reaches the caller. A null checkLicence gives false without calling VerifyStores.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                if (checkLicence == null)
                {
                    return false;
                }
                // Same preparation as in LaunchProtectedTool, so a check run through here also
                // follows the two SpAgent calls.
                VerifyStores();
                checkLicence.Invoke();
                return true;
            }
            catch (Exception ex) when (ex is Sp.Agent.Execution.NotLicensedException || ex is LicenseProxyException)
            {
                // No message here: reporting the failure is left to the caller, unlike in
                // LaunchProtectedTool.
                return false;
            }
        }
        /// <summary>
        /// Makes two SpAgent calls in order before a protected delegate runs:
        /// VerifyStoresInitialized, then Distributed.Acquire. If the first throws, the second is
        /// skipped. Any exception from either is caught and dropped, so the license outcome is
        /// decided afterwards by the checks inside the delegate.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                Sp.Agent.SpAgent.Configuration.VerifyStoresInitialized();
                // The callback ignores its argument and returns an empty string array on every
                // call.
                Sp.Agent.SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
            }
            catch
            {
            }
        }
        /// <summary>
        /// Private and parameterless, so only code inside Licenses can construct or name it. The
        /// catch filters in this class list it alongside NotLicensedException.
        /// </summary>
        private class LicenseProxyException : Exception
        {
            public LicenseProxyException()
            {
            }
        }
        private static void CheckForLicenseWithProxy(string featureName) { }
    }
}

/*
 * Enumerates the keys under which theme values are stored in the dictionary exposed by
 * IThemeResources. The enum holds no values itself. The grouping comments only arrange the source:
 * every member shares one flat run of int values that starts at 0.
 */
namespace FensaRa.Wpf.Styles
{
    /// <summary>
    /// No member has an explicit value, so each one is the previous member plus one, beginning with
    /// WindowBorder at 0. Inserting, removing or reordering a member renumbers every member after
    /// it. That matters to any code that stores, casts or compares the numbers rather than the
    /// names.
    /// </summary>
    public enum ThemeResourceKey
    {
        // Window
        WindowBorder,
        WindowActiveBorder,
        WindowControlMouseOverBackground,
        WindowHeaderBackground,
        WindowHeaderForeground,

        // Content
        ContentBackground,
        ContentOuterBackground,
        ContentForeground,
        ContentControlMargin,

        // Control
        ControlBorderThinThickness,
        /// <summary>
        /// The group headings do not restart the count. Counting through the Window and Content
        /// groups gives ControlBorderThinThickness 9 and this member 10.
        /// </summary>
        ControlBorderDefaultThickness,
        ControlForeground,
        ControlInactiveForeground,
        ControlInactiveSharperForeground,
        ControlBackground,
        ControlContentBackground,
        ControlHighlightBackground,
        ControlHoverBackground,
        ControlIsSelectedHoverBackground,
        ControlPressedBackground,
        /// <summary>
        /// In a Dictionary each key appears at most once, so a theme holds one value per member.
        /// Dictionary.Add throws if the key is already present, while the indexer replaces the
        /// existing value.
        /// </summary>
        ControlIsSelectedBackground,
        ControlBorderBrush,
        ControlMainBorderBrush,
        ControlGridBorderBrush,
        ControlIsDefaultBorderBrush,
        ControlHoverBorderBrush,
        ControlFocusBorderBrush,
        ControlPressedBorderBrush,
        ControlIsSelectedBorderBrush,
        ControlSpecialBorderBrush,
        ControlSpecialHoverBorderBrush,
        ScrollBarColor,
        ScrollBarHoverColor,
        /// <summary>
        /// A key is only an identifier. The dictionary value is object, so nothing here fixes the
        /// value's type. A reader must cast to the type it expects, and a wrong cast fails at run
        /// time.
        /// </summary>
        ScrollBarWidth,
        ScrollBarWidthSmall,
        ControlBorderRadius,
        ControlBorderRadiusTop,
        ControlBorderRadiusBottom,
        ControlDisabledOpacity,
        ControlSmallHeight,
        ControlDefaultHeight,
        ControlBigHeight,
        ControlSmallWidth,
        ControlMediumWidth,
        ControlBigWidth,
        ZeroMargin,

        // Spacing
        SpacingMain,
        SpacingMainLeft,
        SpacingMainLeftRight,
        SpacingMainRight,
        SpacingMainTop,
        SpacingMainTopLeft,
        SpacingMainTopRight,
        SpacingMainTopLeftRight,
        SpacingMainTopRightBottom,
        SpacingMainBottom,
        SpacingMainBottomLeft,
        SpacingMainBottomTop,
        SpacingMainBottomTopLeft,
        SpacingMainBottomRight,
        SpacingMainBottomLeftRight,
        SpacingDefault,
        SpacingDefaultLeft,
        SpacingDefaultLeftRight,
        SpacingDefaultLeftTopBottom,
        SpacingDefaultTop,
        SpacingDefaultTopLeft,
        SpacingDefaultTopRight,
        SpacingDefaultTopRightBottom,
        SpacingDefaultTopLeftRight,
        SpacingDefaultRight,
        SpacingDefaultBottom,
        SpacingDefaultBottomTop,
        SpacingDefaultBottomLeft,
        SpacingDefaultBottomRight,
        SpacingDefaultBottomLeftRight,
        SpacingSmall,
        SpacingSmallLeft,
        SpacingSmallRight,
        SpacingSmallLeftRight,
        SpacingSmallBottomTop,
        SpacingSmallBottom,
        SpacingSmallBottomLeft,
        SpacingSmallBottomRight,
        SpacingSmallBottomLeftRight,
        SpacingSmallTop,
        SpacingSmallTopLeft,
        SpacingSmallTopRight,
        SpacingSmallTopLeftRight,
        SpacingTinyLeftRight,
        /// <summary>
        /// Values are assigned by position, not by meaning. This member's number depends only on
        /// how many members come before it in the source.
        /// </summary>
        SpacingSmallTopNegative,
        SpacingDefaultTopNegative,
        SpacingMainTopNegative,
        SpacingMainRightNegative,
        SpacingDefaultTopMainLeft,
        SpacingMediumLeftRightMainTopBottom,
        SpacingMediumLeft,
        SpacingMediumLeftDefaultTopRightBottom,
        SpacingMainTopSmallBottom,
        SpacingBig,

        // Layout
        LayoutExpanderBackground,
        LayoutExpanderBorderBrush,

        // GroupBox
        GroupBoxHeaderBorder,
        GroupBoxHeaderForeground,

        // ListItem
        ListItemBackground,
        ListItemHoverBackground,
        ListItemSelectedBackground,
        ListItemBorderBrush,
        ListItemHoverBorderBrush,
        ListItemSelectedBorderBrush,

        // Button
        ButtonForeground,
        ButtonIsDefaultForeground,
        ButtonIsCancelForeground,
        ButtonIsDefaultBackground,
        ButtonIsCancelBackground,
        ButtonIsDefaultBorderBrush,
        ButtonIsCancelBorderBrush,
        ButtonIsDefaultHoverBackground,
        ButtonIsDefaultPressedBackground,
        ButtonIsCancelHoverBackground,
        ButtonIsCancelPressedBackground,
        ButtonIsDefaultHoverBorderBrush,
        ButtonIsDefaultPressedBorderBrush,
        ButtonIsDefaultFocusBorderBrush,
        ButtonIsCancelHoverBorderBrush,
        ButtonIsCancelPressedBorderBrush,
        ButtonIsCancelFocusBorderBrush,
        ButtonBackground,
        ButtonHoverBackground,
        ButtonPressedBackground,
        ButtonBorderBrush,
        ButtonHoverBorderBrush,
        ButtonPressedBorderBrush,
        ButtonFocusBorderBrush,
        ButtonBorderRadius,
        ButtonMinHeight,
        ButtonMinWidth,
        ButtonContentPadding,
        OkButtonBorderBrush,

        // Icons
        Button_Icon,
        /// <summary>
        /// Underscored names stay exactly as declared. Enum.ToString and Enum.Parse work on the
        /// exact member name, so renaming one changes every name-based lookup of it.
        /// </summary>
        Button_Small,
        Button_Big,

        // Icon Buttons
        IconButtonSmallContentPadding,
        IconButtonContentPadding,
        IconButtonBigContentPadding,

        // ToggleCheckbox
        ToggleCheckboxBackground,

        // Glyph
        GlyphForeground,

        // Foreground Colors
        BrandPurpleForeground,
        GrayForeground,
        ValidLabelForeground,
        WarningLabelForeground,

        // ValueChanged
        ValueChangedBackgroundBrush,

        // HasError
        HasErrorBorderBrush,
        HasErrorBackgroundBrush,
        HasErrorForeground,
        ErrorLabelForeground,

        // WarningContent
        WarningContentBackground,

        // MainTabItem
        MainTabItemHeight,
        MainTabItemMinWidth,
        MainTabItemMargin,
        MainTabItemPadding,
        MainTabItemSelectedBorderThickness,
        MainTabItemNotSelectedBorderThickness,
        MainTabItemBackground,
        MainTabItemForeground,
        MainTabItemContentBackground,
        MainTabItemBorderBrush,
        MainTabItemMouseOverBorderBrush,
        MainTabItemSelectedBorderBrush,
        MainTabItemMouseOverBackground,
        MainTabItemSelectedBackground,
        MainTabItemFontWeight,
        MainTabItemMouseOverFontWeight,
        MainTabItemSelectedOverFontWeight,

        // TabItem
        TabItemErrorForeground,
        TabItemWarningForeground,
        TabItemNewItemForeground,
        TabItemOkForeground,

        // SecondaryTabItem
        SecondaryTabItemHeight,
        SecondaryTabItemMinWidth,
        SecondaryTabItemMargin,
        SecondaryTabItemPadding,
        SecondaryTabItemSelectedBorderThickness,
        SecondaryTabItemNotSelectedBorderThickness,
        SecondaryTabItemBackground,
        SecondaryTabItemForeground,
        SecondaryTabItemContentBackground,
        SecondaryTabItemBorderBrush,
        SecondaryTabItemMouseOverBorderBrush,
        SecondaryTabItemSelectedBorderBrush,
        SecondaryTabItemMouseOverBackground,
        SecondaryTabItemSelectedBackground,
        SecondaryTabItemFontWeight,
        SecondaryTabItemMouseOverFontWeight,
        SecondaryTabItemSelectedOverFontWeight,

        // Fonts
        DefaultFontFamily,
        BigHeaderFontSize,
        MediumHeaderFontSize,
        HeaderFontSize,
        DefaultFontSize,
        MediumFontSize,
        SmallFontSize,
        DefaultTextBoxBorderBrush,

        /// <summary>
        /// No heading precedes this run, but it continues the same numbering: it is one higher than
        /// DefaultTextBoxBorderBrush.
        /// </summary>
        HelperTextForeground,
        WarningTextForeground,
        ControlBorderColor,
        ControlDisabledForegroundColor,

        // Progress
        ProgressSpinnerColor,
        ProgressBarColor,
        ProgressBarBackgroundColor,
        ProgressBarHeight,
        ProgressBarBorderThickness,
        ProgressBarBorderBrush,

        // SettingsViewer
        Color_sharedParameter,
        /// <summary>
        /// Enum.Parse is case-sensitive unless told to ignore case. The mixed casing in this group,
        /// such as Color_sharedParameter beside Color_FamilyParameter, must therefore be matched
        /// exactly when parsing names.
        /// </summary>
        Color_newSharedParameter,
        Color_newParameter,
        Color_missingParameter,
        Color_typeParameter,
        Color_FamilyParameter,
        Color_instanceParameter,
        Color_noParameter,
        Color_changedInstanceType,
        Color_changedGroup,
        Color_changedParameterType,
        Color_changedBuiltInParameter,
        Color_changedIsShared,
        Color_changedValue,
        Color_readOnlyValue,
        Color_modifiedParameter,
        Color_definedByFormula,
        /// <summary>
        /// This last member carries the highest value. Appending new members after it is the only
        /// change that leaves every existing number as it was.
        /// </summary>
        Color_CreateSubCategories
    }
}

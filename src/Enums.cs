// The native library's enumerations, int-sized as in imgui 1.88 (docking branch), named as the binding uses them.
namespace DearImGui
{
    /// <summary>
    /// Bit 0 closes a path; bits 4 to 7 each round one corner and bits 1 to 3 are unused, so the
    /// corner groups below are unions of those four: RoundCornersAll is 16 + 32 + 64 + 128 = 240.
    /// </summary>
    [global::System.Flags]
    public enum ImDrawFlags
    {
        None = 0,
        Closed = 1 << 0,
        RoundCornersTopLeft = 1 << 4,
        RoundCornersTopRight = 1 << 5,
        RoundCornersBottomLeft = 1 << 6,
        RoundCornersBottomRight = 1 << 7,
        /// <summary>
        /// Bit 8 (256), distinct from None (0), so it can be told apart from a value with no bits
        /// set.
        /// </summary>
        RoundCornersNone = 1 << 8,
        RoundCornersTop = RoundCornersTopLeft | RoundCornersTopRight,
        RoundCornersBottom = RoundCornersBottomLeft | RoundCornersBottomRight,
        RoundCornersLeft = RoundCornersBottomLeft | RoundCornersTopLeft,
        RoundCornersRight = RoundCornersBottomRight | RoundCornersTopRight,
        RoundCornersAll = RoundCornersTopLeft | RoundCornersTopRight | RoundCornersBottomLeft | RoundCornersBottomRight,
    }

    [global::System.Flags]
    public enum ImDrawListFlags
    {
        None = 0,
        AntiAliasedLines = 1 << 0,
        AntiAliasedLinesUseTex = 1 << 1,
        AntiAliasedFill = 1 << 2,
        AllowVtxOffset = 1 << 3,
    }

    [global::System.Flags]
    public enum ImFontAtlasFlags
    {
        None = 0,
        NoPowerOfTwoHeight = 1 << 0,
        NoMouseCursors = 1 << 1,
        NoBakedLines = 1 << 2,
    }

    /// <summary>
    /// Bits 4 to 9 are unused, and the three viewport flags sit in bits 10 to 12 (1024, 2048,
    /// 4096).
    /// </summary>
    [global::System.Flags]
    public enum ImGuiBackendFlags
    {
        None = 0,
        HasGamepad = 1 << 0,
        HasMouseCursors = 1 << 1,
        HasSetMousePos = 1 << 2,
        RendererHasVtxOffset = 1 << 3,
        PlatformHasViewports = 1 << 10,
        HasMouseHoveredViewport = 1 << 11,
        RendererHasViewports = 1 << 12,
    }

    /// <summary>
    /// Bit 0 and bits 11 to 15 are unused; options resume at AlphaBar = 1 &lt;&lt; 16 = 65536, and
    /// the Display, Uint8/Float, Picker and Input names take bits 20-22, 23-24, 25-26 and 27-28.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiColorEditFlags
    {
        None = 0,
        NoAlpha = 1 << 1,
        NoPicker = 1 << 2,
        NoOptions = 1 << 3,
        NoSmallPreview = 1 << 4,
        NoInputs = 1 << 5,
        NoTooltip = 1 << 6,
        NoLabel = 1 << 7,
        NoSidePreview = 1 << 8,
        NoDragDrop = 1 << 9,
        NoBorder = 1 << 10,
        AlphaBar = 1 << 16,
        AlphaPreview = 1 << 17,
        AlphaPreviewHalf = 1 << 18,
        HDR = 1 << 19,
        DisplayRGB = 1 << 20,
        DisplayHSV = 1 << 21,
        DisplayHex = 1 << 22,
        Uint8 = 1 << 23,
        Float = 1 << 24,
        PickerHueBar = 1 << 25,
        PickerHueWheel = 1 << 26,
        InputRGB = 1 << 27,
        InputHSV = 1 << 28,
    }

    /// <summary>
    /// Not marked Flags, yet each value is a single bit (1, 2, 4, 8), so values still combine by OR
    /// and None is 0.
    /// </summary>
    public enum ImGuiCond
    {
        None = 0,
        Always = 1 << 0,
        Once = 1 << 1,
        FirstUseEver = 1 << 2,
        Appearing = 1 << 3,
    }

    /// <summary>
    /// Bits 7 to 9, 11 to 13 and 16 to 19 are unused; IsSRGB is 1 &lt;&lt; 20 = 1048576 and
    /// IsTouchScreen twice that.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiConfigFlags
    {
        None = 0,
        NavEnableKeyboard = 1 << 0,
        NavEnableGamepad = 1 << 1,
        NavEnableSetMousePos = 1 << 2,
        NavNoCaptureKeyboard = 1 << 3,
        NoMouse = 1 << 4,
        NoMouseCursorChange = 1 << 5,
        DockingEnable = 1 << 6,
        ViewportsEnable = 1 << 10,
        DpiEnableScaleViewports = 1 << 14,
        DpiEnableScaleFonts = 1 << 15,
        IsSRGB = 1 << 20,
        IsTouchScreen = 1 << 21,
    }

    /// <summary>
    /// Plain indices from S8 = 0 to Double = 9; COUNT is 10, one past the last, and names no type.
    /// </summary>
    public enum ImGuiDataType
    {
        S8,
        U8,
        S16,
        U16,
        S32,
        U32,
        S64,
        U64,
        Float,
        Double,
        COUNT,
    }

    /// <summary>
    /// None is -1, outside the 0 to 3 used by Left through Down.
    /// </summary>
    public enum ImGuiDir
    {
        None = -1,
        Left = 0,
        Right = 1,
        Up = 2,
        Down = 3,
    }

    /// <summary>
    /// Bit 1 is skipped: NoDockingInCentralNode is 1 &lt;&lt; 2 = 4, directly after KeepAliveOnly =
    /// 1.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiDockNodeFlags
    {
        None = 0,
        KeepAliveOnly = 1 << 0,
        NoDockingInCentralNode = 1 << 2,
        PassthruCentralNode = 1 << 3,
        NoSplit = 1 << 4,
        NoResize = 1 << 5,
        AutoHideTabBar = 1 << 6,
    }

    /// <summary>
    /// Twenty flags fill bits 0 to 19 with no gap, up to CallbackEdit = 1 &lt;&lt; 19 = 524288.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiInputTextFlags
    {
        None = 0,
        CharsDecimal = 1 << 0,
        CharsHexadecimal = 1 << 1,
        CharsUppercase = 1 << 2,
        CharsNoBlank = 1 << 3,
        AutoSelectAll = 1 << 4,
        EnterReturnsTrue = 1 << 5,
        CallbackCompletion = 1 << 6,
        CallbackHistory = 1 << 7,
        CallbackAlways = 1 << 8,
        CallbackCharFilter = 1 << 9,
        AllowTabInput = 1 << 10,
        CtrlEnterForNewLine = 1 << 11,
        NoHorizontalScroll = 1 << 12,
        AlwaysOverwrite = 1 << 13,
        ReadOnly = 1 << 14,
        Password = 1 << 15,
        NoUndoRedo = 1 << 16,
        CharsScientific = 1 << 17,
        CallbackResize = 1 << 18,
        CallbackEdit = 1 << 19,
    }

    /// <summary>
    /// Named keys start at Tab = 512 and count up by one, so values 1 to 511 are unused: A is 546,
    /// F1 is 572, GamepadStart is 617 and ModCtrl is 641.
    /// </summary>
    public enum ImGuiKey
    {
        None = 0,
        Tab = 512,
        LeftArrow,
        RightArrow,
        UpArrow,
        DownArrow,
        PageUp,
        PageDown,
        Home,
        End,
        Insert,
        Delete,
        Backspace,
        Space,
        Enter,
        Escape,
        LeftCtrl,
        LeftShift,
        LeftAlt,
        LeftSuper,
        RightCtrl,
        RightShift,
        RightAlt,
        RightSuper,
        Menu,
        _0,
        _1,
        _2,
        _3,
        _4,
        _5,
        _6,
        _7,
        _8,
        _9,
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
        L,
        M,
        N,
        O,
        P,
        Q,
        R,
        S,
        T,
        U,
        V,
        W,
        X,
        Y,
        Z,
        F1,
        F2,
        F3,
        F4,
        F5,
        F6,
        F7,
        F8,
        F9,
        F10,
        F11,
        F12,
        Apostrophe,
        Comma,
        Minus,
        Period,
        Slash,
        Semicolon,
        Equal,
        LeftBracket,
        Backslash,
        RightBracket,
        GraveAccent,
        CapsLock,
        ScrollLock,
        NumLock,
        PrintScreen,
        Pause,
        Keypad0,
        Keypad1,
        Keypad2,
        Keypad3,
        Keypad4,
        Keypad5,
        Keypad6,
        Keypad7,
        Keypad8,
        Keypad9,
        KeypadDecimal,
        KeypadDivide,
        KeypadMultiply,
        KeypadSubtract,
        KeypadAdd,
        KeypadEnter,
        KeypadEqual,
        GamepadStart,
        GamepadBack,
        GamepadFaceUp,
        GamepadFaceDown,
        GamepadFaceLeft,
        GamepadFaceRight,
        GamepadDpadUp,
        GamepadDpadDown,
        GamepadDpadLeft,
        GamepadDpadRight,
        GamepadL1,
        GamepadR1,
        GamepadL2,
        GamepadR2,
        GamepadL3,
        GamepadR3,
        GamepadLStickUp,
        GamepadLStickDown,
        GamepadLStickLeft,
        GamepadLStickRight,
        GamepadRStickUp,
        GamepadRStickDown,
        GamepadRStickLeft,
        GamepadRStickRight,
        ModCtrl,
        ModShift,
        ModAlt,
        ModSuper,
        /// <summary>
        /// One past ModSuper (644), so COUNT is 645; a loop from Tab up to it visits 133 keys.
        /// </summary>
        COUNT,
    }

    /// <summary>
    /// Only three buttons are named, but COUNT = 5 leaves indices 3 and 4 as valid unnamed buttons.
    /// </summary>
    public enum ImGuiMouseButton
    {
        Left = 0,
        Right = 1,
        Middle = 2,
        COUNT = 5,
    }

    /// <summary>
    /// None = -1 lies outside the 0 to 8 range of the named cursors, and COUNT is 9.
    /// </summary>
    public enum ImGuiMouseCursor
    {
        None = -1,
        Arrow = 0,
        TextInput,
        ResizeAll,
        ResizeNS,
        ResizeEW,
        ResizeNESW,
        ResizeNWSE,
        Hand,
        NotAllowed,
        COUNT,
    }

    /// <summary>
    /// Values 0 to 2 in the low bits are a button index, not single flags: MouseButtonLeft equals
    /// None (0), and the option flags start at bit 5 (32).
    /// </summary>
    [global::System.Flags]
    public enum ImGuiPopupFlags
    {
        None = 0,
        MouseButtonLeft = 0,
        MouseButtonRight = 1,
        MouseButtonMiddle = 2,
        NoOpenOverExistingPopup = 1 << 5,
        NoOpenOverItems = 1 << 6,
        AnyPopupId = 1 << 7,
        AnyPopupLevel = 1 << 8,
        AnyPopup = AnyPopupId | AnyPopupLevel,
    }

    [global::System.Flags]
    public enum ImGuiSelectableFlags
    {
        None = 0,
        DontClosePopups = 1 << 0,
        SpanAllColumns = 1 << 1,
        AllowDoubleClick = 1 << 2,
        Disabled = 1 << 3,
        AllowItemOverlap = 1 << 4,
    }

    /// <summary>
    /// Bits 0 to 3 are unused; the flags start at AlwaysClamp = 1 &lt;&lt; 4 = 16.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiSliderFlags
    {
        None = 0,
        AlwaysClamp = 1 << 4,
        Logarithmic = 1 << 5,
        NoRoundToFormat = 1 << 6,
        NoInput = 1 << 7,
    }

    /// <summary>
    /// A plain value, not a flag set: 0 for no sort, then 1 and 2.
    /// </summary>
    public enum ImGuiSortDirection
    {
        None = 0,
        Ascending = 1,
        Descending = 2,
    }

    [global::System.Flags]
    public enum ImGuiTabItemFlags
    {
        None = 0,
        UnsavedDocument = 1 << 0,
        SetSelected = 1 << 1,
        NoCloseWithMiddleMouseButton = 1 << 2,
        NoPushId = 1 << 3,
        NoTooltip = 1 << 4,
        NoReorder = 1 << 5,
        Leading = 1 << 6,
        Trailing = 1 << 7,
    }

    [global::System.Flags]
    public enum ImGuiTableFlags
    {
        None = 0,
        Resizable = 1 << 0,
        Reorderable = 1 << 1,
        Hideable = 1 << 2,
        Sortable = 1 << 3,
        NoSavedSettings = 1 << 4,
        ContextMenuInBody = 1 << 5,
        RowBg = 1 << 6,
        BordersInnerH = 1 << 7,
        BordersOuterH = 1 << 8,
        BordersInnerV = 1 << 9,
        BordersOuterV = 1 << 10,
        NoBordersInBody = 1 << 11,
        NoBordersInBodyUntilResize = 1 << 12,
        /// <summary>
        /// Each grouping ORs the single-bit border flags above: Borders is 128 + 256 + 512 + 1024 =
        /// 1920.
        /// </summary>
        BordersH = BordersInnerH | BordersOuterH,
        BordersV = BordersInnerV | BordersOuterV,
        BordersInner = BordersInnerV | BordersInnerH,
        BordersOuter = BordersOuterV | BordersOuterH,
        Borders = BordersInner | BordersOuter,
        /// <summary>
        /// The four sizing values are a small number in bits 13 to 15, not independent bits:
        /// SizingStretchProp (3 &lt;&lt; 13 = 24576) equals SizingFixedFit | SizingFixedSame, and
        /// SizingStretchSame is 4 &lt;&lt; 13 = 32768, bit 15.
        /// </summary>
        SizingFixedFit = 1 << 13,
        SizingFixedSame = 2 << 13,
        SizingStretchProp = 3 << 13,
        SizingStretchSame = 4 << 13,
        NoHostExtendX = 1 << 16,
        NoHostExtendY = 1 << 17,
        NoKeepColumnsVisible = 1 << 18,
        PreciseWidths = 1 << 19,
        NoClip = 1 << 20,
        PadOuterX = 1 << 21,
        NoPadOuterX = 1 << 22,
        NoPadInnerX = 1 << 23,
        ScrollX = 1 << 24,
        ScrollY = 1 << 25,
        SortMulti = 1 << 26,
        SortTristate = 1 << 27,
    }

    /// <summary>
    /// Fourteen single-bit flags in bits 0 to 13, plus one combination below.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiTreeNodeFlags
    {
        None = 0,
        Selected = 1 << 0,
        Framed = 1 << 1,
        AllowItemOverlap = 1 << 2,
        NoTreePushOnOpen = 1 << 3,
        NoAutoOpenOnLog = 1 << 4,
        DefaultOpen = 1 << 5,
        OpenOnDoubleClick = 1 << 6,
        OpenOnArrow = 1 << 7,
        Leaf = 1 << 8,
        Bullet = 1 << 9,
        FramePadding = 1 << 10,
        SpanAvailWidth = 1 << 11,
        SpanFullWidth = 1 << 12,
        NavLeftJumpsBackHere = 1 << 13,
        /// <summary>
        /// Framed | NoTreePushOnOpen | NoAutoOpenOnLog is 2 + 8 + 16 = 26.
        /// </summary>
        CollapsingHeader = Framed | NoTreePushOnOpen | NoAutoOpenOnLog,
    }

    /// <summary>
    /// Thirteen flags fill bits 0 to 12 without a gap.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiViewportFlags
    {
        None = 0,
        IsPlatformWindow = 1 << 0,
        IsPlatformMonitor = 1 << 1,
        OwnedByApp = 1 << 2,
        NoDecoration = 1 << 3,
        NoTaskBarIcon = 1 << 4,
        NoFocusOnAppearing = 1 << 5,
        NoFocusOnClick = 1 << 6,
        NoInputs = 1 << 7,
        NoRendererClear = 1 << 8,
        TopMost = 1 << 9,
        Minimized = 1 << 10,
        NoAutoMerge = 1 << 11,
        CanHostOtherWindows = 1 << 12,
    }

    /// <summary>
    /// Bits 17 and 22 are unused; the values from NavFlattened (bit 23) to DockNodeHost (bit 29)
    /// sit above the ordinary window options.
    /// </summary>
    [global::System.Flags]
    public enum ImGuiWindowFlags
    {
        None = 0,
        NoTitleBar = 1 << 0,
        NoResize = 1 << 1,
        NoMove = 1 << 2,
        NoScrollbar = 1 << 3,
        NoScrollWithMouse = 1 << 4,
        NoCollapse = 1 << 5,
        AlwaysAutoResize = 1 << 6,
        NoBackground = 1 << 7,
        NoSavedSettings = 1 << 8,
        NoMouseInputs = 1 << 9,
        MenuBar = 1 << 10,
        HorizontalScrollbar = 1 << 11,
        NoFocusOnAppearing = 1 << 12,
        NoBringToFrontOnFocus = 1 << 13,
        AlwaysVerticalScrollbar = 1 << 14,
        AlwaysHorizontalScrollbar = 1 << 15,
        AlwaysUseWindowPadding = 1 << 16,
        NoNavInputs = 1 << 18,
        NoNavFocus = 1 << 19,
        UnsavedDocument = 1 << 20,
        NoDocking = 1 << 21,
        NoNav = NoNavInputs | NoNavFocus,
        /// <summary>
        /// NoDecoration is 1 + 2 + 8 + 32 = 43; bit 2 (NoMove) is not part of it.
        /// </summary>
        NoDecoration = NoTitleBar | NoResize | NoScrollbar | NoCollapse,
        /// <summary>
        /// NoInputs is NoNav (262144 + 524288) plus NoMouseInputs (512), 786944 in all.
        /// </summary>
        NoInputs = NoMouseInputs | NoNavInputs | NoNavFocus,
        NavFlattened = 1 << 23,
        ChildWindow = 1 << 24,
        Tooltip = 1 << 25,
        Popup = 1 << 26,
        Modal = 1 << 27,
        ChildMenu = 1 << 28,
        DockNodeHost = 1 << 29,
    }
}

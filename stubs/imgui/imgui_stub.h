// Stand-in for the native imgui library, written from the binding's calls (not from imgui's source):
// the structs the binding's __Internal layouts mirror, the context, and what the stand-in's parts share.
#pragma once
#include <cstddef>
#include <cstdint>
#include <cstring>

// Exports a function or variable under its MSVC-decorated name (the Makefile restores the '@').
#define IMGUI_EXPORT(decorated) __asm__("\"" decorated "\"") __attribute__((visibility("default")))
// Declares and starts the definition of an export: API(ret, name, "decorated", (params)) { body }
#define API(ret, name, decorated, params) ret name params IMGUI_EXPORT(decorated); ret name params

typedef unsigned int ImGuiID;
typedef unsigned short ImWchar;
typedef unsigned short ImDrawIdx;
typedef void* ImTextureID;
typedef int ImGuiKey;
typedef int ImGuiWindowFlags;
typedef int ImGuiCond;
typedef int ImDrawFlags;
typedef int ImDrawListFlags;
typedef int ImGuiDir;
typedef void* (*ImGuiMemAllocFunc)(size_t sz, void* user_data);
typedef void (*ImGuiMemFreeFunc)(void* ptr, void* user_data);

struct ImDrawList;
struct ImDrawCmd;
typedef void (*ImDrawCallback)(const ImDrawList* parent_list, const ImDrawCmd* cmd);

struct ImVec2 { float x, y; };
struct ImVec4 { float x, y, z, w; };

// Every allocation of the stand-in goes through the current allocator functions (SetAllocatorFunctions).
extern ImGuiMemAllocFunc GAllocFunc;
extern ImGuiMemFreeFunc GFreeFunc;
extern void* GAllocUserData;
void* im_alloc(size_t size);
void im_free(void* ptr);
char* im_strdup(const char* s);

// The native vector header { Size, Capacity, Data }, with the operations the stand-in needs.
template <typename T>
struct ImVector
{
    int Size;
    int Capacity;
    T* Data;

    T& operator[](int i) { return Data[i]; }
    const T& operator[](int i) const { return Data[i]; }
    T* begin() { return Data; }
    T* end() { return Data + Size; }
    T& back() { return Data[Size - 1]; }
    bool empty() const { return Size == 0; }
    void clear() { if (Data) im_free(Data); Size = Capacity = 0; Data = nullptr; }
    void reserve(int new_capacity)
    {
        if (new_capacity <= Capacity) return;
        T* data = (T*)im_alloc((size_t)new_capacity * sizeof(T));
        if (Data) { memcpy((void*)data, Data, (size_t)Size * sizeof(T)); im_free(Data); }
        Data = data;
        Capacity = new_capacity;
    }
    void resize(int new_size)
    {
        if (new_size > Capacity) reserve(new_size > Capacity * 2 ? new_size : Capacity * 2);
        Size = new_size;
    }
    void push_back(const T& v)
    {
        if (Size == Capacity) reserve(Capacity ? Capacity * 2 : 8);
        memcpy((void*)&Data[Size++], &v, sizeof(T));
    }
    void pop_back() { Size--; }
    void erase(int i) { memmove((void*)&Data[i], &Data[i + 1], (size_t)(Size - i - 1) * sizeof(T)); Size--; }
    void insert(int i, const T& v)
    {
        if (Size == Capacity) reserve(Capacity ? Capacity * 2 : 8);
        memmove((void*)&Data[i + 1], &Data[i], (size_t)(Size - i) * sizeof(T));
        memcpy((void*)&Data[i], &v, sizeof(T));
        Size++;
    }
};
static_assert(sizeof(ImVector<int>) == 16, "ImVector");

// dst becomes a copy of src with data of its own (what dst pointed at before is left to its owner).
template <typename T>
void im_vector_copy(ImVector<T>& dst, const ImVector<T>& src)
{
    dst = {};
    dst.resize(src.Size);
    if (src.Size) memcpy((void*)dst.Data, src.Data, (size_t)src.Size * sizeof(T));
}

// ---- Layouts mirrored by the binding (src/*.cs __Internal) -------------------------------------

struct ImGuiKeyData { bool Down; float DownDuration; float DownDurationPrev; float AnalogValue; };
enum { ImGuiKey_NamedKey_BEGIN = 512, ImGuiKey_NamedKey_COUNT = 133 };

struct ImFontAtlas;
struct ImFont;

struct ImGuiIO
{
    int ConfigFlags;
    int BackendFlags;
    ImVec2 DisplaySize;
    float DeltaTime;
    float IniSavingRate;
    const char* IniFilename;
    const char* LogFilename;
    float MouseDoubleClickTime;
    float MouseDoubleClickMaxDist;
    float MouseDragThreshold;
    float KeyRepeatDelay;
    float KeyRepeatRate;
    void* UserData;
    ImFontAtlas* Fonts;
    float FontGlobalScale;
    bool FontAllowUserScaling;
    ImFont* FontDefault;
    ImVec2 DisplayFramebufferScale;
    bool ConfigDockingNoSplit;
    bool ConfigDockingWithShift;
    bool ConfigDockingAlwaysTabBar;
    bool ConfigDockingTransparentPayload;
    bool ConfigViewportsNoAutoMerge;
    bool ConfigViewportsNoTaskBarIcon;
    bool ConfigViewportsNoDecoration;
    bool ConfigViewportsNoDefaultParent;
    bool MouseDrawCursor;
    bool ConfigMacOSXBehaviors;
    bool ConfigInputTrickleEventQueue;
    bool ConfigInputTextCursorBlink;
    bool ConfigDragClickToInputText;
    bool ConfigWindowsResizeFromEdges;
    bool ConfigWindowsMoveFromTitleBarOnly;
    float ConfigMemoryCompactTimer;
    const char* BackendPlatformName;
    const char* BackendRendererName;
    void* BackendPlatformUserData;
    void* BackendRendererUserData;
    void* BackendLanguageUserData;
    const char* (*GetClipboardTextFn)(void* user_data);
    void (*SetClipboardTextFn)(void* user_data, const char* text);
    void* ClipboardUserData;
    void (*SetPlatformImeDataFn)(void* viewport, void* data);
    void* _UnusedPadding;
    bool WantCaptureMouse;
    bool WantCaptureKeyboard;
    bool WantTextInput;
    bool WantSetMousePos;
    bool WantSaveIniSettings;
    bool NavActive;
    bool NavVisible;
    float Framerate;
    int MetricsRenderVertices;
    int MetricsRenderIndices;
    int MetricsRenderWindows;
    int MetricsActiveWindows;
    int MetricsActiveAllocations;
    ImVec2 MouseDelta;
    ImVec2 MousePos;
    bool MouseDown[5];
    float MouseWheel;
    float MouseWheelH;
    ImGuiID MouseHoveredViewport;
    bool KeyCtrl;
    bool KeyShift;
    bool KeyAlt;
    bool KeySuper;
    float NavInputs[20];
    int KeyMods;
    ImGuiKeyData KeysData[ImGuiKey_NamedKey_COUNT];
    bool WantCaptureMouseUnlessPopupClose;
    ImVec2 MousePosPrev;
    ImVec2 MouseClickedPos[5];
    double MouseClickedTime[5];
    bool MouseClicked[5];
    bool MouseDoubleClicked[5];
    unsigned short MouseClickedCount[5];
    unsigned short MouseClickedLastCount[5];
    bool MouseReleased[5];
    bool MouseDownOwned[5];
    bool MouseDownOwnedUnlessPopupClose[5];
    float MouseDownDuration[5];
    float MouseDownDurationPrev[5];
    ImVec2 MouseDragMaxDistanceAbs[5];
    float MouseDragMaxDistanceSqr[5];
    float NavInputsDownDuration[20];
    float NavInputsDownDurationPrev[20];
    float PenPressure;
    bool AppFocusLost;
    bool AppAcceptingEvents;
    signed char BackendUsingLegacyKeyArrays;
    bool BackendUsingLegacyNavInputArray;
    ImWchar InputQueueSurrogate;
    ImVector<ImWchar> InputQueueCharacters;
};
static_assert(sizeof(ImGuiIO) == 2920, "ImGuiIO");
static_assert(offsetof(ImGuiIO, KeysData) == 364 && offsetof(ImGuiIO, InputQueueCharacters) == 2904, "ImGuiIO offsets");

enum { ImGuiCol_COUNT = 55 };
struct ImGuiStyle
{
    float Alpha;
    float DisabledAlpha;
    ImVec2 WindowPadding;
    float WindowRounding;
    float WindowBorderSize;
    ImVec2 WindowMinSize;
    ImVec2 WindowTitleAlign;
    ImGuiDir WindowMenuButtonPosition;
    float ChildRounding;
    float ChildBorderSize;
    float PopupRounding;
    float PopupBorderSize;
    ImVec2 FramePadding;
    float FrameRounding;
    float FrameBorderSize;
    ImVec2 ItemSpacing;
    ImVec2 ItemInnerSpacing;
    ImVec2 CellPadding;
    ImVec2 TouchExtraPadding;
    float IndentSpacing;
    float ColumnsMinSpacing;
    float ScrollbarSize;
    float ScrollbarRounding;
    float GrabMinSize;
    float GrabRounding;
    float LogSliderDeadzone;
    float TabRounding;
    float TabBorderSize;
    float TabMinWidthForCloseButton;
    ImGuiDir ColorButtonPosition;
    ImVec2 ButtonTextAlign;
    ImVec2 SelectableTextAlign;
    ImVec2 DisplayWindowPadding;
    ImVec2 DisplaySafeAreaPadding;
    float MouseCursorScale;
    bool AntiAliasedLines;
    bool AntiAliasedLinesUseTex;
    bool AntiAliasedFill;
    float CurveTessellationTol;
    float CircleTessellationMaxError;
    ImVec4 Colors[ImGuiCol_COUNT];
};
static_assert(sizeof(ImGuiStyle) == 1080, "ImGuiStyle");

struct ImDrawVert { ImVec2 pos; ImVec2 uv; unsigned int col; };
static_assert(sizeof(ImDrawVert) == 20, "ImDrawVert");

struct ImDrawCmd
{
    ImVec4 ClipRect;
    ImTextureID TextureId;
    unsigned int VtxOffset;
    unsigned int IdxOffset;
    unsigned int ElemCount;
    ImDrawCallback UserCallback;
    void* UserCallbackData;
};
static_assert(sizeof(ImDrawCmd) == 56, "ImDrawCmd");

struct ImDrawCmdHeader { ImVec4 ClipRect; ImTextureID TextureId; unsigned int VtxOffset; };
static_assert(sizeof(ImDrawCmdHeader) == 32, "ImDrawCmdHeader");

struct ImDrawChannel { ImVector<ImDrawCmd> _CmdBuffer; ImVector<ImDrawIdx> _IdxBuffer; };
static_assert(sizeof(ImDrawChannel) == 32, "ImDrawChannel");

struct ImDrawListSplitter { int _Current; int _Count; ImVector<ImDrawChannel> _Channels; };
static_assert(sizeof(ImDrawListSplitter) == 24, "ImDrawListSplitter");

struct ImDrawListSharedData
{
    ImVec2 TexUvWhitePixel;
    ImFont* Font;
    float FontSize;
    float CurveTessellationTol;
    float CircleSegmentMaxError;
    ImVec4 ClipRectFullscreen;
    ImDrawListFlags InitialFlags;
    ImVec2 ArcFastVtx[48];
    float ArcFastRadiusCutoff;
    unsigned char CircleSegmentCounts[64];
    const ImVec4* TexUvLines;
};
static_assert(sizeof(ImDrawListSharedData) == 512, "ImDrawListSharedData");

struct ImDrawList
{
    ImVector<ImDrawCmd> CmdBuffer;
    ImVector<ImDrawIdx> IdxBuffer;
    ImVector<ImDrawVert> VtxBuffer;
    ImDrawListFlags Flags;
    unsigned int _VtxCurrentIdx;
    const ImDrawListSharedData* _Data;
    const char* _OwnerName;
    ImDrawVert* _VtxWritePtr;
    ImDrawIdx* _IdxWritePtr;
    ImVector<ImVec4> _ClipRectStack;
    ImVector<ImTextureID> _TextureIdStack;
    ImVector<ImVec2> _Path;
    ImDrawCmdHeader _CmdHeader;
    ImDrawListSplitter _Splitter;
    float _FringeScale;
};
static_assert(sizeof(ImDrawList) == 200, "ImDrawList");

struct ImFontConfig
{
    void* FontData;
    int FontDataSize;
    bool FontDataOwnedByAtlas;
    int FontNo;
    float SizePixels;
    int OversampleH;
    int OversampleV;
    bool PixelSnapH;
    ImVec2 GlyphExtraSpacing;
    ImVec2 GlyphOffset;
    const ImWchar* GlyphRanges;
    float GlyphMinAdvanceX;
    float GlyphMaxAdvanceX;
    bool MergeMode;
    unsigned int FontBuilderFlags;
    float RasterizerMultiply;
    ImWchar EllipsisChar;
    char Name[40];
    ImFont* DstFont;
};
static_assert(sizeof(ImFontConfig) == 136, "ImFontConfig");

struct ImFontGlyph
{
    unsigned int Colored : 1;
    unsigned int Visible : 1;
    unsigned int Codepoint : 30;
    float AdvanceX;
    float X0, Y0, X1, Y1;
    float U0, V0, U1, V1;
};
static_assert(sizeof(ImFontGlyph) == 40, "ImFontGlyph");

struct ImFontAtlasCustomRect
{
    unsigned short Width, Height;
    unsigned short X, Y;
    unsigned int GlyphID;
    float GlyphAdvanceX;
    ImVec2 GlyphOffset;
    ImFont* Font;
};
static_assert(sizeof(ImFontAtlasCustomRect) == 32, "ImFontAtlasCustomRect");

struct ImFontBuilderIO { bool (*FontBuilder_Build)(ImFontAtlas* atlas); };

struct ImFont
{
    ImVector<float> IndexAdvanceX;
    float FallbackAdvanceX;
    float FontSize;
    ImVector<ImWchar> IndexLookup;
    ImVector<ImFontGlyph> Glyphs;
    const ImFontGlyph* FallbackGlyph;
    ImFontAtlas* ContainerAtlas;
    const ImFontConfig* ConfigData;
    short ConfigDataCount;
    ImWchar FallbackChar;
    ImWchar EllipsisChar;
    ImWchar DotChar;
    bool DirtyLookupTables;
    float Scale;
    float Ascent, Descent;
    int MetricsTotalSurface;
    unsigned char Used4kPagesMap[2];
};
static_assert(sizeof(ImFont) == 112, "ImFont");

struct ImFontAtlas
{
    int Flags;
    ImTextureID TexID;
    int TexDesiredWidth;
    int TexGlyphPadding;
    bool Locked;
    bool TexReady;
    bool TexPixelsUseColors;
    unsigned char* TexPixelsAlpha8;
    unsigned int* TexPixelsRGBA32;
    int TexWidth;
    int TexHeight;
    ImVec2 TexUvScale;
    ImVec2 TexUvWhitePixel;
    ImVector<ImFont*> Fonts;
    ImVector<ImFontAtlasCustomRect> CustomRects;
    ImVector<ImFontConfig> ConfigData;
    ImVec4 TexUvLines[64];
    const ImFontBuilderIO* FontBuilderIO;
    unsigned int FontBuilderFlags;
    int PackIdMouseCursors;
    int PackIdLines;
};
static_assert(sizeof(ImFontAtlas) == 1168, "ImFontAtlas");

struct ImFontGlyphRangesBuilder { ImVector<unsigned int> UsedChars; };
static_assert(sizeof(ImFontGlyphRangesBuilder) == 16, "ImFontGlyphRangesBuilder");

struct ImGuiViewport
{
    ImGuiID ID;
    int Flags;
    ImVec2 Pos;
    ImVec2 Size;
    ImVec2 WorkPos;
    ImVec2 WorkSize;
    float DpiScale;
    ImGuiID ParentViewportId;
    void* DrawData;
    void* RendererUserData;
    void* PlatformUserData;
    void* PlatformHandle;
    void* PlatformHandleRaw;
    bool PlatformRequestMove;
    bool PlatformRequestResize;
    bool PlatformRequestClose;
};
static_assert(sizeof(ImGuiViewport) == 96, "ImGuiViewport");

// Not mirrored by the binding (it keeps only the pointer): the context's viewport list.
struct ImGuiPlatformIO { ImVector<ImGuiViewport*> Viewports; };

struct ImGuiTextRange { const char* b; const char* e; };
static_assert(sizeof(ImGuiTextRange) == 16, "ImGuiTextRange");

struct ImGuiTextFilter { char InputBuf[256]; ImVector<ImGuiTextRange> Filters; int CountGrep; };
static_assert(sizeof(ImGuiTextFilter) == 280, "ImGuiTextFilter");

struct ImGuiTextBuffer { ImVector<char> Buf; };
static_assert(sizeof(ImGuiTextBuffer) == 16, "ImGuiTextBuffer");

struct ImGuiStoragePair { ImGuiID key; union { int val_i; float val_f; void* val_p; }; };
static_assert(sizeof(ImGuiStoragePair) == 16, "ImGuiStoragePair");

struct ImGuiStorage { ImVector<ImGuiStoragePair> Data; };
static_assert(sizeof(ImGuiStorage) == 16, "ImGuiStorage");

struct ImGuiListClipper { int DisplayStart; int DisplayEnd; int ItemsCount; float ItemsHeight; float StartPosY; void* TempData; };
static_assert(sizeof(ImGuiListClipper) == 32, "ImGuiListClipper");

struct ImGuiOnceUponAFrame { int RefFrame; };
static_assert(sizeof(ImGuiOnceUponAFrame) == 4, "ImGuiOnceUponAFrame");

struct ImGuiPayload
{
    void* Data;
    int DataSize;
    ImGuiID SourceId;
    ImGuiID SourceParentId;
    int DataFrameCount;
    char DataType[33];
    bool Preview;
    bool Delivery;
};
static_assert(sizeof(ImGuiPayload) == 64, "ImGuiPayload");

struct ImGuiInputTextCallbackData
{
    int EventFlag;
    int Flags;
    void* UserData;
    ImWchar EventChar;
    ImGuiKey EventKey;
    char* Buf;
    int BufTextLen;
    int BufSize;
    bool BufDirty;
    int CursorPos;
    int SelectionStart;
    int SelectionEnd;
};
static_assert(sizeof(ImGuiInputTextCallbackData) == 56, "ImGuiInputTextCallbackData");

struct ImGuiSizeCallbackData { void* UserData; ImVec2 Pos; ImVec2 CurrentSize; ImVec2 DesiredSize; };
static_assert(sizeof(ImGuiSizeCallbackData) == 32, "ImGuiSizeCallbackData");

struct ImGuiTableColumnSortSpecs { ImGuiID ColumnUserID; short ColumnIndex; short SortOrder; int SortDirection; };
static_assert(sizeof(ImGuiTableColumnSortSpecs) == 12, "ImGuiTableColumnSortSpecs");

struct ImGuiTableSortSpecs { const ImGuiTableColumnSortSpecs* Specs; int SpecsCount; bool SpecsDirty; };
static_assert(sizeof(ImGuiTableSortSpecs) == 16, "ImGuiTableSortSpecs");

struct ImGuiWindowClass
{
    ImGuiID ClassId;
    ImGuiID ParentViewportId;
    int ViewportFlagsOverrideSet;
    int ViewportFlagsOverrideClear;
    int TabItemFlagsOverrideSet;
    int DockNodeFlagsOverrideSet;
    bool DockingAlwaysTabBar;
    bool DockingAllowUnclassed;
};
static_assert(sizeof(ImGuiWindowClass) == 28, "ImGuiWindowClass");

// ---- The stand-in's own state (not seen by the binding) -----------------------------------------

struct ImGuiWindow
{
    char* Name;
    ImGuiID ID;
    ImGuiWindowFlags Flags;
    ImVec2 Pos;
    int LastFrameActive;
    ImVec2 Size;                // a child's from its size argument; others fit last frame's items
    ImVec2 CursorPos;           // where the next item goes
    ImVec2 ContentMax;          // lower-right corner of this frame's items
    ImVec2 MenuBarBackup;       // the cursor kept across BeginMenuBar/EndMenuBar
    int SetPosAllowFlags;       // the ImGuiCond under which SetNextWindowPos still applies
    int IDStackBase;            // size of the context's IDStack when the window was begun
    bool Initialized;           // begun at least once
};

// An open popup: kept by the popup calls, read by GetMousePosOnOpeningCurrentPopup.
struct ImGuiPopupData
{
    ImGuiID PopupId;
    int OpenFrameCount;
    ImVec2 OpenMousePos;
};

struct ImGuiContext
{
    ImGuiIO IO;
    ImGuiStyle Style;
    ImFontAtlas* FontAtlas;
    bool FontAtlasOwnedByContext;
    int FrameCount;
    ImGuiViewport MainViewport;
    ImGuiPlatformIO PlatformIO;
    ImDrawListSharedData DrawListSharedData;
    ImVector<ImGuiWindow*> Windows;
    ImVector<ImGuiWindow*> WindowStack;
    ImVector<ImGuiPopupData> OpenPopupStack;  // popups opened, outermost first
    ImVector<ImGuiPopupData> BeginPopupStack; // popups being begun this frame, innermost last
    // Input events and utilities
    struct InputEvent { int Type; int Index; float X, Y; bool Down; }; // an ImGuiIO Add* call, applied at NewFrame
    ImVector<InputEvent> InputEventsQueue;
    double Time;                        // io.DeltaTime summed over the frames
    int MouseCursor;                    // SetMouseCursor; back to Arrow (0) each frame
    bool WantCaptureMouseNextFrameSet;  // SetNextFrameWantCaptureMouse was called
    bool WantCaptureMouseNextFrame;
    int KeyLegacyIndex[ImGuiKey_NamedKey_COUNT]; // native_legacy_index + 1 from SetKeyEventNativeData (0: none)
    char* ClipboardText;                // the clipboard when io has no clipboard functions
    ImVector<char> IniText;             // the text SaveIniSettingsToMemory returns
    // Windows and widgets
    ImVector<ImGuiID> IDStack;              // id seeds: windows, tree pushes, tables, tab bars, tabs
    ImVector<ImGuiStoragePair> ItemOpen;    // tree node or header id -> open (1) or closed (0)
    ImVector<ImGuiStoragePair> TabSelected; // tab bar id -> id of its selected tab
    ImVector<ImGuiStoragePair> TabNextSelected; // tab bar id -> id of the tab it selects from the next frame
    ImGuiID ActiveInputId;                  // the text input that takes the typed characters
    ImGuiID LastItemId;
    ImVec2 LastItemMin, LastItemMax;
    bool NextWindowHasPos;                  // SetNextWindowPos, until the next Begin
    ImGuiCond NextWindowPosCond;
    ImVec2 NextWindowPos, NextWindowPivot;
    bool NextItemHasOpen, NextItemOpen;     // SetNextItemOpen, until the next tree node or header
    ImGuiCond NextItemOpenCond;
    int ColorEditOptions;                   // SetColorEditOptions
};

extern ImGuiContext* GImGui;

// Exports that another part calls (declared with their decorated names so the link resolves them).
ImFontAtlas* ImFontAtlas_ctor(ImFontAtlas* atlas) IMGUI_EXPORT("??0ImFontAtlas@@QEAA@XZ");
void ImFontAtlas_dtor(ImFontAtlas* atlas) IMGUI_EXPORT("??1ImFontAtlas@@QEAA@XZ");

// Draw-list exports that the font part calls (the draw-list part defines them), and the font's text
// measure that the widgets call. Convention of the stand-in's parameters: a `const ImVec2&`/`const
// ImVec4&` where the binding passes an IntPtr to a vector, a pointer where the native side writes a
// result.
void ImDrawList_PrimReserve(ImDrawList* dl, int idx_count, int vtx_count) IMGUI_EXPORT("?PrimReserve@ImDrawList@@QEAAXHH@Z");
void ImDrawList_PrimUnreserve(ImDrawList* dl, int idx_count, int vtx_count) IMGUI_EXPORT("?PrimUnreserve@ImDrawList@@QEAAXHH@Z");
void ImFont_CalcTextSizeA(const ImFont* f, ImVec2* out, float size, float max_width, float wrap_width, const char* text_begin, const char* text_end,
                          const char** remaining) IMGUI_EXPORT("?CalcTextSizeA@ImFont@@QEBA?AUImVec2@@MMMPEBD0PEAPEBD@Z");
void ImDrawList_PrimRectUV(ImDrawList* dl, const ImVec2& a, const ImVec2& c, const ImVec2& uv_a, const ImVec2& uv_c, unsigned int col) IMGUI_EXPORT("?PrimRectUV@ImDrawList@@QEAAXAEBUImVec2@@000I@Z");

// Per-frame and shutdown work of each part, called by NewFrame and DestroyContext.
void io_new_frame(ImGuiContext& g);
void io_shutdown(ImGuiContext& g);
void widgets_new_frame(ImGuiContext& g);
void widgets_shutdown(ImGuiContext& g);

// Shared helpers of the stand-in's parts.
ImGuiID im_hash_data(const void* data, size_t size, ImGuiID seed);
ImGuiID im_hash_str(const char* s, ImGuiID seed);
ImGuiWindow* find_window(const char* name);
ImGuiWindow* find_or_create_window(const char* name);
const char* im_text_end(const char* text, const char* text_end);
int im_utf8_decode(const char* s, const char* end, unsigned int* c);
int im_format_v(char* buf, size_t size, const char* fmt, void* args);
static const float MouseInvalid = -256000.0f; // a mouse coordinate below this means "no mouse"

// Stand-in for the native imgui library, written from the binding's calls: allocation, the context
// and its frame, IO and style construction, the version and data-layout check.
#include "imgui_stub.h"
#include <cfloat>
#include <cstdarg>
#include <cstdio>
#include <cstdlib>

static void* default_alloc(size_t size, void*) { return malloc(size); }
static void default_free(void* ptr, void*) { free(ptr); }
ImGuiMemAllocFunc GAllocFunc = default_alloc;
ImGuiMemFreeFunc GFreeFunc = default_free;
void* GAllocUserData = nullptr;
ImGuiContext* GImGui = nullptr;

void* im_alloc(size_t size)
{
    if (GImGui) GImGui->IO.MetricsActiveAllocations++;
    return GAllocFunc(size, GAllocUserData);
}

void im_free(void* ptr)
{
    if (ptr && GImGui) GImGui->IO.MetricsActiveAllocations--;
    GFreeFunc(ptr, GAllocUserData);
}

char* im_strdup(const char* s)
{
    size_t n = strlen(s) + 1;
    return (char*)memcpy(im_alloc(n), s, n);
}

// FNV-1a over size bytes of data, starting from the seed.
ImGuiID im_hash_data(const void* data, size_t size, ImGuiID seed)
{
    ImGuiID h = seed ^ 2166136261u;
    for (size_t i = 0; i < size; i++)
        h = (h ^ ((const unsigned char*)data)[i]) * 16777619u;
    return h;
}

ImGuiID im_hash_str(const char* s, ImGuiID seed)
{
    return im_hash_data(s, strlen(s), seed);
}

// The end of a text: text_end where it lies within the text, else the text's terminating nul. The
// binding marshals an end given as a string on its own, so it never points into the text: no end.
const char* im_text_end(const char* text, const char* text_end)
{
    const char* nul = text + strlen(text);
    uintptr_t b = (uintptr_t)text, e = (uintptr_t)text_end;
    return text_end && e >= b && e <= (uintptr_t)nul ? text_end : nul;
}

// Decodes the UTF-8 character at s into *c (U+FFFD when broken); returns its length.
int im_utf8_decode(const char* s, const char* end, unsigned int* c)
{
    const unsigned char* p = (const unsigned char*)s;
    int n = p[0] < 0x80 ? 1 : (p[0] & 0xE0) == 0xC0 ? 2 : (p[0] & 0xF0) == 0xE0 ? 3 : (p[0] & 0xF8) == 0xF0 ? 4 : 0;
    *c = 0xFFFD;
    if (n == 0 || n > end - s) return 1;
    unsigned int v = n == 1 ? p[0] : p[0] & (0x7F >> n);
    for (int i = 1; i < n; i++)
    {
        if ((p[i] & 0xC0) != 0x80) return 1;
        v = v << 6 | (p[i] & 0x3F);
    }
    *c = v <= 0x10FFFF ? v : 0xFFFD;
    return n;
}

// Formats fmt with the va_list that args points to, as vsnprintf does (the binding hands a va_list
// over as a pointer: on x86-64 a va_list parameter is a pointer to the caller's list, on Arm64 the
// list is passed by reference). A null args means no arguments: "%%" gives '%', all else is kept.
int im_format_v(char* buf, size_t size, const char* fmt, void* args)
{
    if (args)
    {
        va_list ap;
        va_copy(ap, *(va_list*)args);
        int len = vsnprintf(buf, size, fmt, ap);
        va_end(ap);
        return len;
    }
    size_t len = 0;
    for (const char* p = fmt; *p; p++, len++)
    {
        if (p[0] == '%' && p[1] == '%')
            p++;
        if (len + 1 < size)
            buf[len] = *p;
    }
    if (size)
        buf[len < size ? len : size - 1] = 0;
    return (int)len;
}

// The text buffer's shared empty string, resolved by the binding as a data symbol.
extern char ImGuiTextBuffer_EmptyString[1] IMGUI_EXPORT("?EmptyString@ImGuiTextBuffer@@2PADA");
char ImGuiTextBuffer_EmptyString[1] = { 0 };

// ---- ImGuiIO ----

API(ImGuiIO*, ImGuiIO_ctor, "??0ImGuiIO@@QEAA@XZ", (ImGuiIO* io))
{
    memset((void*)io, 0, sizeof(*io));
    io->DisplaySize = { -1.0f, -1.0f };
    io->DeltaTime = 1.0f / 60.0f;
    io->IniSavingRate = 5.0f;
    io->IniFilename = "imgui.ini";
    io->LogFilename = "imgui_log.txt";
    io->MouseDoubleClickTime = 0.30f;
    io->MouseDoubleClickMaxDist = 6.0f;
    io->MouseDragThreshold = 6.0f;
    io->KeyRepeatDelay = 0.275f;
    io->KeyRepeatRate = 0.050f;
    io->FontGlobalScale = 1.0f;
    io->DisplayFramebufferScale = { 1.0f, 1.0f };
    io->ConfigViewportsNoDecoration = true;
    io->ConfigInputTrickleEventQueue = true;
    io->ConfigInputTextCursorBlink = true;
    io->ConfigWindowsResizeFromEdges = true;
    io->ConfigMemoryCompactTimer = 60.0f;
    io->MousePos = io->MousePosPrev = { -FLT_MAX, -FLT_MAX };
    for (int i = 0; i < 5; i++)
        io->MouseDownDuration[i] = io->MouseDownDurationPrev[i] = -1.0f;
    for (ImGuiKeyData& key : io->KeysData)
        key.DownDuration = key.DownDurationPrev = -1.0f;
    for (int i = 0; i < 20; i++)
        io->NavInputsDownDuration[i] = io->NavInputsDownDurationPrev[i] = -1.0f;
    io->AppAcceptingEvents = true;
    io->BackendUsingLegacyKeyArrays = -1;
    io->BackendUsingLegacyNavInputArray = true;
    return io;
}

API(ImGuiIO*, ImGuiIO_move, "??0ImGuiIO@@QEAA@$$QEAU0@@Z", (ImGuiIO* io, ImGuiIO* other))
{
    memcpy((void*)io, other, sizeof(*io));
    im_vector_copy(io->InputQueueCharacters, other->InputQueueCharacters);
    return io;
}

API(void, ImGuiIO_dtor, "??1ImGuiIO@@QEAA@XZ", (ImGuiIO* io))
{
    io->InputQueueCharacters.clear();
}

// ---- ImGuiStyle ----

API(ImGuiStyle*, ImGuiStyle_ctor, "??0ImGuiStyle@@QEAA@XZ", (ImGuiStyle* s))
{
    memset((void*)s, 0, sizeof(*s));
    s->Alpha = 1.0f;
    s->DisabledAlpha = 0.60f;
    s->WindowPadding = { 8, 8 };
    s->WindowBorderSize = 1.0f;
    s->WindowMinSize = { 32, 32 };
    s->WindowTitleAlign = { 0.0f, 0.5f };
    s->WindowMenuButtonPosition = 0; // ImGuiDir_Left
    s->ChildBorderSize = 1.0f;
    s->PopupBorderSize = 1.0f;
    s->FramePadding = { 4, 3 };
    s->ItemSpacing = { 8, 4 };
    s->ItemInnerSpacing = { 4, 4 };
    s->CellPadding = { 4, 2 };
    s->IndentSpacing = 21.0f;
    s->ColumnsMinSpacing = 6.0f;
    s->ScrollbarSize = 14.0f;
    s->ScrollbarRounding = 9.0f;
    s->GrabMinSize = 10.0f;
    s->LogSliderDeadzone = 4.0f;
    s->TabRounding = 4.0f;
    s->ColorButtonPosition = 1; // ImGuiDir_Right
    s->ButtonTextAlign = { 0.5f, 0.5f };
    s->DisplayWindowPadding = { 19, 19 };
    s->DisplaySafeAreaPadding = { 3, 3 };
    s->MouseCursorScale = 1.0f;
    s->AntiAliasedLines = s->AntiAliasedLinesUseTex = s->AntiAliasedFill = true;
    s->CurveTessellationTol = 1.25f;
    s->CircleTessellationMaxError = 0.30f;
    // A plain dark scheme: light text on dark grey (the stand-in draws nothing with it).
    for (ImVec4& c : s->Colors)
        c = { 0.10f, 0.10f, 0.10f, 1.00f };
    s->Colors[0] = { 1.00f, 1.00f, 1.00f, 1.00f };
    s->Colors[1] = { 0.50f, 0.50f, 0.50f, 1.00f };
    return s;
}

API(ImGuiStyle*, ImGuiStyle_move, "??0ImGuiStyle@@QEAA@$$QEAU0@@Z", (ImGuiStyle* s, ImGuiStyle* other))
{
    memcpy((void*)s, other, sizeof(*s));
    return s;
}

// Spacing, padding, rounding and size fields; alpha, alignments, border sizes and colours stay.
API(void, ImGuiStyle_ScaleAllSizes, "?ScaleAllSizes@ImGuiStyle@@QEAAXM@Z", (ImGuiStyle* s, float f))
{
    ImVec2* vectors[] = { &s->WindowPadding, &s->WindowMinSize, &s->FramePadding, &s->ItemSpacing, &s->ItemInnerSpacing,
                          &s->CellPadding, &s->TouchExtraPadding, &s->DisplayWindowPadding, &s->DisplaySafeAreaPadding };
    for (ImVec2* v : vectors)
        *v = { v->x * f, v->y * f };
    float* scalars[] = { &s->WindowRounding, &s->ChildRounding, &s->PopupRounding, &s->FrameRounding, &s->IndentSpacing,
                         &s->ColumnsMinSpacing, &s->ScrollbarSize, &s->ScrollbarRounding, &s->GrabMinSize, &s->GrabRounding,
                         &s->LogSliderDeadzone, &s->TabRounding, &s->TabMinWidthForCloseButton, &s->MouseCursorScale };
    for (float* v : scalars)
        *v *= f;
}

// ---- Context and frame ----

API(ImGuiContext*, CreateContext, "?CreateContext@ImGui@@YAPEAUImGuiContext@@PEAUImFontAtlas@@@Z", (ImFontAtlas* shared_font_atlas))
{
    ImGuiContext* g = (ImGuiContext*)GAllocFunc(sizeof(ImGuiContext), GAllocUserData);
    memset((void*)g, 0, sizeof(*g));
    ImGuiContext* previous = GImGui;
    GImGui = g;
    ImGuiIO_ctor(&g->IO);
    ImGuiStyle_ctor(&g->Style);
    g->FontAtlasOwnedByContext = shared_font_atlas == nullptr;
    g->FontAtlas = shared_font_atlas ? shared_font_atlas : ImFontAtlas_ctor((ImFontAtlas*)im_alloc(sizeof(ImFontAtlas)));
    g->IO.Fonts = g->FontAtlas;
    g->MainViewport.ID = 0x11111111;
    g->MainViewport.Flags = 1 << 0 | 1 << 2; // IsPlatformWindow | OwnedByApp
    g->MainViewport.DpiScale = 1.0f;
    g->PlatformIO.Viewports.push_back(&g->MainViewport);
    if (previous)
        GImGui = previous;
    return g;
}

API(void, DestroyContext, "?DestroyContext@ImGui@@YAXPEAUImGuiContext@@@Z", (ImGuiContext* ctx))
{
    ImGuiContext* previous = GImGui;
    if (!ctx) ctx = previous;
    if (!ctx) return;
    GImGui = ctx;
    io_shutdown(*ctx);
    widgets_shutdown(*ctx);
    for (ImGuiWindow* w : ctx->Windows)
    {
        im_free(w->Name);
        im_free(w);
    }
    ctx->Windows.clear();
    ctx->WindowStack.clear();
    ctx->PlatformIO.Viewports.clear();
    ImGuiIO_dtor(&ctx->IO);
    if (ctx->FontAtlasOwnedByContext)
    {
        ImFontAtlas_dtor(ctx->FontAtlas);
        im_free(ctx->FontAtlas);
    }
    GImGui = previous == ctx ? nullptr : previous;
    GFreeFunc(ctx, GAllocUserData);
}

API(ImGuiIO*, GetIO, "?GetIO@ImGui@@YAAEAUImGuiIO@@XZ", ())
{
    return &GImGui->IO;
}

API(ImDrawListSharedData*, GetDrawListSharedData, "?GetDrawListSharedData@ImGui@@YAPEAUImDrawListSharedData@@XZ", ())
{
    return &GImGui->DrawListSharedData;
}

API(void, NewFrame, "?NewFrame@ImGui@@YAXXZ", ())
{
    ImGuiContext& g = *GImGui;
    g.FrameCount++;
    g.IO.Framerate = g.IO.DeltaTime > 0.0f ? 1.0f / g.IO.DeltaTime : 0.0f;
    ImGuiViewport& vp = g.MainViewport;
    vp.Pos = vp.WorkPos = { 0.0f, 0.0f };
    vp.Size = vp.WorkSize = g.IO.DisplaySize;
    ImDrawListSharedData& shared = g.DrawListSharedData;
    shared.ClipRectFullscreen = { vp.Pos.x, vp.Pos.y, vp.Pos.x + vp.Size.x, vp.Pos.y + vp.Size.y };
    shared.CurveTessellationTol = g.Style.CurveTessellationTol;
    shared.CircleSegmentMaxError = g.Style.CircleTessellationMaxError;
    ImFontAtlas* atlas = g.FontAtlas;
    if (atlas->TexReady)
    {
        shared.TexUvWhitePixel = atlas->TexUvWhitePixel;
        shared.TexUvLines = atlas->TexUvLines;
        shared.Font = g.IO.FontDefault ? g.IO.FontDefault : atlas->Fonts.Size ? atlas->Fonts[0] : nullptr;
        shared.FontSize = shared.Font ? shared.Font->FontSize : 0.0f;
    }
    g.WindowStack.clear();
    io_new_frame(g);
    widgets_new_frame(g);
}

API(void, Render, "?Render@ImGui@@YAXXZ", ())
{
    ImGuiContext& g = *GImGui;
    g.IO.MetricsRenderWindows = g.IO.MetricsActiveWindows = 0;
    for (ImGuiWindow* w : g.Windows)
        if (w->LastFrameActive == g.FrameCount)
            g.IO.MetricsRenderWindows++, g.IO.MetricsActiveWindows++;
}

API(bool, DebugCheckVersionAndDataLayout, "?DebugCheckVersionAndDataLayout@ImGui@@YA_NPEBD_K11111@Z",
    (const char* version, size_t sz_io, size_t sz_style, size_t sz_vec2, size_t sz_vec4, size_t sz_drawvert, size_t sz_drawidx))
{
    return version && strcmp(version, "1.88") == 0 && sz_io == sizeof(ImGuiIO) && sz_style == sizeof(ImGuiStyle)
        && sz_vec2 == sizeof(ImVec2) && sz_vec4 == sizeof(ImVec4) && sz_drawvert == sizeof(ImDrawVert) && sz_drawidx == sizeof(ImDrawIdx);
}

// ---- Windows (shared by the window, widget and ini parts) ----

ImGuiWindow* find_window(const char* name)
{
    ImGuiID id = im_hash_str(name, 0);
    for (ImGuiWindow* w : GImGui->Windows)
        if (w->ID == id && strcmp(w->Name, name) == 0)
            return w;
    return nullptr;
}

ImGuiWindow* find_or_create_window(const char* name)
{
    if (ImGuiWindow* w = find_window(name))
        return w;
    ImGuiWindow* w = (ImGuiWindow*)im_alloc(sizeof(ImGuiWindow));
    memset((void*)w, 0, sizeof(*w));
    w->Name = im_strdup(name);
    w->ID = im_hash_str(name, 0);
    w->Pos = { 60.0f, 60.0f };
    GImGui->Windows.push_back(w);
    return w;
}

// Stand-in for the native imgui library, written from the binding's calls: windows and the plain
// widget engine. Each widget takes a rectangle in its window's column of items and returns what the
// library returns when the user has not touched it; a click (the mouse button released over the item
// it went down on) presses the clickable ones. It keeps windows, ids, open nodes, popups and tabs, and draws nothing.
#include "imgui_stub.h"
#include <cfloat>
#include <cmath>
#include <cstdarg>
#include <cstdio>
#include <initializer_list>

enum
{
    WF_NoTitleBar = 1 << 0, WF_MenuBar = 1 << 10, WF_ChildWindow = 1 << 24, WF_Tooltip = 1 << 25, WF_Popup = 1 << 26, WF_Modal = 1 << 27,
    WF_ChildMenu = 1 << 28, Cond_Always = 1 << 0, Cond_Once = 1 << 1, Cond_FirstUseEver = 1 << 2, Cond_Appearing = 1 << 3,
    TN_NoTreePushOnOpen = 1 << 3, TN_DefaultOpen = 1 << 5, TN_Leaf = 1 << 8, TN_CollapsingHeader = 1 << 1 | 1 << 3 | 1 << 4,
    PF_MouseButtonMask = 0x1F, PF_NoOpenOverExistingPopup = 1 << 5, SF_DontClosePopups = 1 << 0, TI_SetSelected = 1 << 1,
    DN_KeepAliveOnly = 1 << 0, CF_DockingEnable = 1 << 6, IT_CallbackAlways = 1 << 8, IT_CallbackCharFilter = 1 << 9, IT_CallbackEdit = 1 << 19,
    CE_OptionsDefault = 1 << 23 | 1 << 20 | 1 << 27 | 1 << 25, // Uint8, DisplayRGB, InputRGB, PickerHueBar
};

static ImGuiStoragePair& pair_ref(ImVector<ImGuiStoragePair>& v, ImGuiID key);

void widgets_new_frame(ImGuiContext& g)
{
    for (const ImGuiStoragePair& next : g.TabNextSelected)
        pair_ref(g.TabSelected, next.key).val_i = next.val_i;
    g.TabNextSelected.resize(0);
    g.IDStack.resize(0);
    g.BeginPopupStack.resize(0);
    g.LastItemId = 0;
    g.LastItemMin = g.LastItemMax = { 0.0f, 0.0f };
}

void widgets_shutdown(ImGuiContext& g)
{
    g.IDStack.clear();
    g.ItemOpen.clear();
    g.TabSelected.clear();
    g.TabNextSelected.clear();
    g.OpenPopupStack.clear();
    g.BeginPopupStack.clear();
}

// ---- Helpers: ids, text, layout, input over the last item ----

static ImGuiWindow* current() { return GImGui->WindowStack.Size ? GImGui->WindowStack.back() : nullptr; }
static ImGuiID top_id() { return GImGui->IDStack.Size ? GImGui->IDStack.back() : 0; }

// A label's id within the current id seed; a "###" part alone makes the id when there is one.
static ImGuiID get_id(const char* label)
{
    const char* p = strstr(label, "###");
    return im_hash_str(p ? p : label, top_id());
}

static ImFont* font()
{
    ImGuiContext& g = *GImGui;
    if (g.DrawListSharedData.Font) return g.DrawListSharedData.Font;
    if (g.IO.FontDefault) return g.IO.FontDefault;
    return g.FontAtlas->Fonts.Size ? g.FontAtlas->Fonts[0] : nullptr;
}

static float font_size()
{
    ImFont* f = font();
    return GImGui->DrawListSharedData.FontSize > 0.0f ? GImGui->DrawListSharedData.FontSize : f ? f->FontSize : 0.0f;
}

static float frame_height() { return font_size() + GImGui->Style.FramePadding.y * 2.0f; }

// Size of a text as the font measures it (no font: no width). Without an end, a label ends at "##".
static ImVec2 text_size(const char* text, const char* end = nullptr)
{
    if (!end && !(end = strstr(text, "##")))
        end = text + strlen(text);
    ImVec2 size = { 0.0f, font_size() };
    if (ImFont* f = font())
        ImFont_CalcTextSizeA(f, &size, font_size(), FLT_MAX, 0.0f, text, end, nullptr);
    return size;
}

// Space left (or none) from the cursor to the current window's content edge (the display without a window).
static ImVec2 avail()
{
    ImGuiContext& g = *GImGui;
    ImGuiWindow* w = current();
    if (!w) return g.IO.DisplaySize;
    return { fmaxf(0.0f, w->Pos.x + w->Size.x - g.Style.WindowPadding.x - w->CursorPos.x),
             fmaxf(0.0f, w->Pos.y + w->Size.y - g.Style.WindowPadding.y - w->CursorPos.y) };
}

// A size argument: 0 takes the default, a negative value leaves that much of the available space.
static ImVec2 calc_size(ImVec2 size, float default_w, float default_h)
{
    ImVec2 a = avail();
    size.x = size.x == 0.0f ? default_w : size.x < 0.0f ? fmaxf(4.0f, a.x + size.x) : size.x;
    size.y = size.y == 0.0f ? default_h : size.y < 0.0f ? fmaxf(4.0f, a.y + size.y) : size.y;
    return size;
}

// A frame of this size with the label beside it.
static ImVec2 with_label(const char* label, ImVec2 frame)
{
    float tw = text_size(label).x;
    return { frame.x + (tw > 0.0f ? GImGui->Style.ItemInnerSpacing.x + tw : 0.0f), frame.y };
}

// A framed widget of the default width in a window fitted to its contents (16 font heights).
static ImVec2 labelled(const char* label, float h) { return with_label(label, { font_size() * 16.0f, h }); }

// Places an item of this size at the window's cursor, moves the cursor below it, makes it the last item.
static void item_add(ImGuiID id, ImVec2 size)
{
    ImGuiContext& g = *GImGui;
    ImGuiWindow* w = current();
    ImVec2 p = w ? w->CursorPos : ImVec2{ 0.0f, 0.0f };
    g.LastItemId = id;
    g.LastItemMin = p;
    g.LastItemMax = { p.x + size.x, p.y + size.y };
    if (!w) return;
    w->CursorPos.y += size.y + g.Style.ItemSpacing.y;
    w->ContentMax = { fmaxf(w->ContentMax.x, p.x + size.x), fmaxf(w->ContentMax.y, p.y + size.y) };
}

static bool in_last_item(ImVec2 p)
{
    ImGuiContext& g = *GImGui;
    return p.x >= g.LastItemMin.x && p.y >= g.LastItemMin.y && p.x < g.LastItemMax.x && p.y < g.LastItemMax.y;
}

// Pressed: the button went up this frame over the last item, and had gone down over it.
static bool item_pressed(int button = 0)
{
    ImGuiIO& io = GImGui->IO;
    return io.MouseReleased[button] && in_last_item(io.MousePos) && in_last_item(io.MouseClickedPos[button]);
}

static bool item(const char* label, ImVec2 size)
{
    item_add(get_id(label), size);
    return item_pressed();
}

// A framed widget the user has not edited: its item, and false.
static bool field(const char* label)
{
    item(label, labelled(label, frame_height()));
    return false;
}

static ImGuiStoragePair* pair_of(ImVector<ImGuiStoragePair>& v, ImGuiID key)
{
    for (ImGuiStoragePair& p : v)
        if (p.key == key) return &p;
    return nullptr;
}

static ImGuiStoragePair& pair_ref(ImVector<ImGuiStoragePair>& v, ImGuiID key)
{
    if (ImGuiStoragePair* p = pair_of(v, key)) return *p;
    ImGuiStoragePair p;
    p.key = key;
    p.val_p = nullptr;
    v.push_back(p);
    return v.back();
}

static void format(char* buf, size_t size, const char* fmt, ...)
{
    va_list args;
    va_start(args, fmt);
    vsnprintf(buf, size, fmt, args);
    va_end(args);
}

// Formats the variadic arguments after fmt into a local buffer.
#define FORMAT_VA(text) \
    char text[512]; \
    va_list args; \
    va_start(args, fmt); \
    vsnprintf(text, sizeof text, fmt, args); \
    va_end(args)

static void text_item(const char* text) { item_add(0, text_size(text, text + strlen(text))); }

// ---- Windows ----

static void set_next_pos(ImVec2 pos, ImGuiCond cond, ImVec2 pivot)
{
    ImGuiContext& g = *GImGui;
    g.NextWindowHasPos = true;
    g.NextWindowPos = pos;
    g.NextWindowPosCond = cond ? cond : Cond_Always;
    g.NextWindowPivot = pivot;
}

// Begins a window: placed at its kept Pos unless SetNextWindowPos applies (under its condition,
// moved back by pivot times its size), pushed on the window and id stacks, its layout started.
static ImGuiWindow* begin_window(const char* name, ImGuiWindowFlags flags, const ImVec2* child_size = nullptr)
{
    ImGuiContext& g = *GImGui;
    const ImGuiStyle& s = g.Style;
    ImGuiWindow* parent = current();
    ImGuiWindow* w = find_or_create_window(name);
    bool first_this_frame = w->LastFrameActive != g.FrameCount;
    if (!w->Initialized)
        w->SetPosAllowFlags = Cond_Always | Cond_Once | Cond_FirstUseEver | Cond_Appearing, w->Size = s.WindowMinSize;
    else if (w->LastFrameActive < g.FrameCount - 1)
        w->SetPosAllowFlags |= Cond_Appearing;
    w->Initialized = true;
    w->Flags = flags;
    if (child_size)
    {
        w->Pos = parent ? parent->CursorPos : ImVec2{ 0.0f, 0.0f };
        w->Size = *child_size;
    }
    if (g.NextWindowHasPos)
    {
        g.NextWindowHasPos = false;
        if (w->SetPosAllowFlags & g.NextWindowPosCond)
        {
            w->Pos = { g.NextWindowPos.x - g.NextWindowPivot.x * w->Size.x, g.NextWindowPos.y - g.NextWindowPivot.y * w->Size.y };
            w->SetPosAllowFlags &= ~(Cond_Once | Cond_FirstUseEver | Cond_Appearing);
        }
    }
    if (first_this_frame)
    {
        float top = (flags & WF_NoTitleBar ? 0.0f : frame_height()) + (flags & WF_MenuBar ? frame_height() : 0.0f);
        w->CursorPos = w->ContentMax = { w->Pos.x + s.WindowPadding.x, w->Pos.y + top + s.WindowPadding.y };
    }
    w->LastFrameActive = g.FrameCount;
    w->IDStackBase = g.IDStack.Size;
    g.IDStack.push_back(w->ID);
    g.WindowStack.push_back(w);
    return w;
}

API(bool, Begin, "?Begin@ImGui@@YA_NPEBDPEA_NH@Z", (const char* name, bool* p_open, ImGuiWindowFlags flags))
{
    begin_window(name, flags);
    return true;
}

// Ends the current window; a window that is not a child fits its size to this frame's items.
API(void, End, "?End@ImGui@@YAXXZ", ())
{
    ImGuiContext& g = *GImGui;
    ImGuiWindow* w = g.WindowStack.back();
    if (!(w->Flags & WF_ChildWindow))
        w->Size = { fmaxf(g.Style.WindowMinSize.x, w->ContentMax.x - w->Pos.x + g.Style.WindowPadding.x),
                    fmaxf(g.Style.WindowMinSize.y, w->ContentMax.y - w->Pos.y + g.Style.WindowPadding.y) };
    g.IDStack.resize(w->IDStackBase);
    g.WindowStack.pop_back();
}

// A child window at the parent's cursor; a size of 0 takes the space left in the parent.
static bool begin_child(const char* name, const ImVec2& size_arg, ImGuiWindowFlags flags)
{
    ImVec2 a = avail();
    ImVec2 size = calc_size(size_arg, a.x, a.y);
    begin_window(name, flags | WF_ChildWindow | WF_NoTitleBar, &size);
    return true;
}

API(bool, BeginChild, "?BeginChild@ImGui@@YA_NPEBDAEBUImVec2@@_NH@Z", (const char* str_id, const ImVec2& size, bool, ImGuiWindowFlags flags))
{
    char name[256];
    format(name, sizeof name, "%s/%s_%08X", current() ? current()->Name : "", str_id, get_id(str_id));
    return begin_child(name, size, flags);
}

API(bool, BeginChild_id, "?BeginChild@ImGui@@YA_NIAEBUImVec2@@_NH@Z", (ImGuiID id, const ImVec2& size, bool, ImGuiWindowFlags flags))
{
    char name[256];
    format(name, sizeof name, "%s/%08X", current() ? current()->Name : "", id);
    return begin_child(name, size, flags);
}

// Ends the child window and takes its size as an item of the parent.
API(void, EndChild, "?EndChild@ImGui@@YAXXZ", ())
{
    ImGuiWindow* child = current();
    End();
    item_add(child->ID, child->Size);
}

API(void, SetNextWindowPos, "?SetNextWindowPos@ImGui@@YAXAEBUImVec2@@H0@Z", (const ImVec2& pos, ImGuiCond cond, const ImVec2& pivot)) { set_next_pos(pos, cond, pivot); }

static void show_window(const char* name, bool* p_open)
{
    Begin(name, p_open, 0);
    End();
}

API(void, ShowDemoWindow, "?ShowDemoWindow@ImGui@@YAXPEA_N@Z", (bool* p_open)) { show_window("Dear ImGui Demo", p_open); }
API(void, ShowMetricsWindow, "?ShowMetricsWindow@ImGui@@YAXPEA_N@Z", (bool* p_open)) { show_window("Dear ImGui Metrics/Debugger", p_open); }
API(void, ShowDebugLogWindow, "?ShowDebugLogWindow@ImGui@@YAXPEA_N@Z", (bool* p_open)) { show_window("Dear ImGui Debug Log", p_open); }
API(void, ShowStackToolWindow, "?ShowStackToolWindow@ImGui@@YAXPEA_N@Z", (bool* p_open)) { show_window("Dear ImGui Stack Tool", p_open); }
API(void, ShowAboutWindow, "?ShowAboutWindow@ImGui@@YAXPEA_N@Z", (bool* p_open)) { show_window("About Dear ImGui", p_open); }

// ---- Buttons, images, progress bar ----

API(bool, Button, "?Button@ImGui@@YA_NPEBDAEBUImVec2@@@Z", (const char* label, const ImVec2& size))
{
    const ImGuiStyle& s = GImGui->Style;
    ImVec2 t = text_size(label);
    return item(label, calc_size(size, t.x + s.FramePadding.x * 2.0f, t.y + s.FramePadding.y * 2.0f));
}

API(void, Image, "?Image@ImGui@@YAXPEAXAEBUImVec2@@11AEBUImVec4@@2@Z",
    (ImTextureID, const ImVec2& size, const ImVec2&, const ImVec2&, const ImVec4&, const ImVec4& border_col))
{
    float border = border_col.w > 0.0f ? 2.0f : 0.0f;
    item_add(0, { size.x + border, size.y + border });
}

// The texture is the button's id; a negative frame padding takes the style's.
API(bool, ImageButton, "?ImageButton@ImGui@@YA_NPEAXAEBUImVec2@@11HAEBUImVec4@@2@Z",
    (ImTextureID user_texture_id, const ImVec2& size, const ImVec2&, const ImVec2&, int frame_padding, const ImVec4&, const ImVec4&))
{
    ImVec2 pad = frame_padding >= 0 ? ImVec2{ (float)frame_padding, (float)frame_padding } : GImGui->Style.FramePadding;
    item_add(im_hash_data(&user_texture_id, sizeof user_texture_id, top_id()), { size.x + pad.x * 2.0f, size.y + pad.y * 2.0f });
    return item_pressed();
}

API(void, ProgressBar, "?ProgressBar@ImGui@@YAXMAEBUImVec2@@PEBD@Z", (float, const ImVec2& size_arg, const char*))
{
    item_add(0, calc_size(size_arg, font_size() * 16.0f, frame_height()));
}

// ---- Sliders, inputs and colour editors: the value stays as it is until the user edits it ----
// (only their labels and sizes are read; the parameters they would edit are left unnamed), but for
// the text inputs, which take the characters typed while they are active

API(bool, SliderScalar, "?SliderScalar@ImGui@@YA_NPEBDHPEAXPEBX20H@Z", (const char* label, int, void*, const void*, const void*, const char*, int))
{
    return field(label);
}

API(bool, SliderScalarN, "?SliderScalarN@ImGui@@YA_NPEBDHPEAXHPEBX20H@Z", (const char* label, int, void*, int, const void*, const void*, const char*, int))
{
    return field(label);
}

static bool vslider(const char* label, const ImVec2& size)
{
    item(label, with_label(label, size));
    return false;
}

API(bool, VSliderFloat, "?VSliderFloat@ImGui@@YA_NPEBDAEBUImVec2@@PEAMMM0H@Z", (const char* label, const ImVec2& size, float*, float, float, const char*, int))
{
    return vslider(label, size);
}

API(bool, VSliderInt, "?VSliderInt@ImGui@@YA_NPEBDAEBUImVec2@@PEAHHH0H@Z", (const char* label, const ImVec2& size, int*, int, int, const char*, int))
{
    return vslider(label, size);
}

API(bool, VSliderScalar, "?VSliderScalar@ImGui@@YA_NPEBDAEBUImVec2@@HPEAXPEBX30H@Z",
    (const char* label, const ImVec2& size, int, void*, const void*, const void*, const char*, int))
{
    return vslider(label, size);
}

typedef int (*InputTextCallback)(ImGuiInputTextCallbackData* data);

// Writes a 16-bit character as UTF-8 into out (3 bytes of room); returns its length.
static size_t utf8_encode(unsigned int c, char* out)
{
    if (c < 0x80)
    {
        out[0] = (char)c;
        return 1;
    }
    if (c < 0x800)
    {
        out[0] = (char)(0xC0 | c >> 6);
        out[1] = (char)(0x80 | (c & 0x3F));
        return 2;
    }
    out[0] = (char)(0xE0 | c >> 12);
    out[1] = (char)(0x80 | (c >> 6 & 0x3F));
    out[2] = (char)(0x80 | (c & 0x3F));
    return 3;
}

// A text input of this size. A click on it makes it the active input; a click elsewhere ends that.
// While it is active, the characters queued through IO are typed at the end of buf (never past
// buf_size - 1), each first passed to the callback with CallbackCharFilter (a non-zero return drops
// it); the callback is called after a change with CallbackEdit and each frame with CallbackAlways,
// and edits buf in place. True in the frame the text changed.
static bool input_text(const char* label, char* buf, size_t buf_size, ImVec2 size, int flags, InputTextCallback callback, void* user_data)
{
    ImGuiContext& g = *GImGui;
    ImGuiID id = get_id(label);
    if (item(label, size))
        g.ActiveInputId = id;
    else if (g.ActiveInputId == id && g.IO.MouseClicked[0] && !in_last_item(g.IO.MousePos))
        g.ActiveInputId = 0;
    if (g.ActiveInputId != id || !buf || buf_size == 0)
        return false;
    bool changed = false;
    ImGuiInputTextCallbackData data = {};
    data.Flags = flags;
    data.UserData = user_data;
    data.Buf = buf;
    data.BufSize = (int)buf_size;
    auto call = [&](int event_flag) {
        data.EventFlag = event_flag;
        data.BufTextLen = data.CursorPos = data.SelectionStart = data.SelectionEnd = (int)strlen(buf);
        data.BufDirty = false;
        int result = callback(&data);
        changed |= data.BufDirty;
        return result;
    };
    for (ImWchar c : g.IO.InputQueueCharacters)
    {
        data.EventChar = c;
        if (callback && (flags & IT_CallbackCharFilter) && call(IT_CallbackCharFilter))
            continue;
        char utf8[3];
        size_t n = utf8_encode(c, utf8), len = strlen(buf);
        if (len + n >= buf_size)
            continue;
        memcpy(buf + len, utf8, n);
        buf[len + n] = 0;
        changed = true;
    }
    data.EventChar = 0;
    if (callback && changed && (flags & IT_CallbackEdit))
        call(IT_CallbackEdit);
    if (callback && (flags & IT_CallbackAlways))
        call(IT_CallbackAlways);
    return changed;
}

API(bool, InputText, "?InputText@ImGui@@YA_NPEBDPEAD_KHP6AHPEAUImGuiInputTextCallbackData@@@ZPEAX@Z",
    (const char* label, char* buf, size_t buf_size, int flags, InputTextCallback callback, void* user_data))
{
    return input_text(label, buf, buf_size, labelled(label, frame_height()), flags, callback, user_data);
}

// A size of 0 is the default width by 8 lines.
API(bool, InputTextMultiline, "?InputTextMultiline@ImGui@@YA_NPEBDPEAD_KAEBUImVec2@@HP6AHPEAUImGuiInputTextCallbackData@@@ZPEAX@Z",
    (const char* label, char* buf, size_t buf_size, const ImVec2& size, int flags, InputTextCallback callback, void* user_data))
{
    ImVec2 frame = calc_size(size, font_size() * 16.0f, font_size() * 8.0f + GImGui->Style.FramePadding.y * 2.0f);
    return input_text(label, buf, buf_size, with_label(label, frame), flags, callback, user_data);
}

API(bool, InputTextWithHint, "?InputTextWithHint@ImGui@@YA_NPEBD0PEAD_KHP6AHPEAUImGuiInputTextCallbackData@@@ZPEAX@Z",
    (const char* label, const char*, char* buf, size_t buf_size, int flags, InputTextCallback callback, void* user_data))
{
    return input_text(label, buf, buf_size, labelled(label, frame_height()), flags, callback, user_data);
}

API(bool, InputFloat, "?InputFloat@ImGui@@YA_NPEBDPEAMMM0H@Z", (const char* label, float*, float, float, const char*, int)) { return field(label); }
API(bool, InputFloat2, "?InputFloat2@ImGui@@YA_NPEBDQEAM0H@Z", (const char* label, float*, const char*, int)) { return field(label); }
API(bool, InputFloat3, "?InputFloat3@ImGui@@YA_NPEBDQEAM0H@Z", (const char* label, float*, const char*, int)) { return field(label); }
API(bool, InputFloat4, "?InputFloat4@ImGui@@YA_NPEBDQEAM0H@Z", (const char* label, float*, const char*, int)) { return field(label); }
API(bool, InputInt, "?InputInt@ImGui@@YA_NPEBDPEAHHHH@Z", (const char* label, int*, int, int, int)) { return field(label); }
API(bool, InputInt2, "?InputInt2@ImGui@@YA_NPEBDQEAHH@Z", (const char* label, int*, int)) { return field(label); }
API(bool, InputInt3, "?InputInt3@ImGui@@YA_NPEBDQEAHH@Z", (const char* label, int*, int)) { return field(label); }
API(bool, InputInt4, "?InputInt4@ImGui@@YA_NPEBDQEAHH@Z", (const char* label, int*, int)) { return field(label); }
API(bool, InputDouble, "?InputDouble@ImGui@@YA_NPEBDPEANNN0H@Z", (const char* label, double*, double, double, const char*, int)) { return field(label); }

API(bool, InputScalar, "?InputScalar@ImGui@@YA_NPEBDHPEAXPEBX20H@Z", (const char* label, int, void*, const void*, const void*, const char*, int)) { return field(label); }

API(bool, InputScalarN, "?InputScalarN@ImGui@@YA_NPEBDHPEAXHPEBX20H@Z", (const char* label, int, void*, int, const void*, const void*, const char*, int))
{
    return field(label);
}

API(bool, ColorEdit3, "?ColorEdit3@ImGui@@YA_NPEBDQEAMH@Z", (const char* label, float*, int)) { return field(label); }
API(bool, ColorEdit4, "?ColorEdit4@ImGui@@YA_NPEBDQEAMH@Z", (const char* label, float*, int)) { return field(label); }

// A picker is a square of 16 font heights (and its label); ref_col, when given, would only be shown.
static bool picker(const char* label)
{
    item(label, labelled(label, font_size() * 16.0f));
    return false;
}

API(bool, ColorPicker3, "?ColorPicker3@ImGui@@YA_NPEBDQEAMH@Z", (const char* label, float*, int)) { return picker(label); }
API(bool, ColorPicker4, "?ColorPicker4@ImGui@@YA_NPEBDQEAMHPEBM@Z", (const char* label, float*, int, const float*)) { return picker(label); }

API(bool, ColorButton, "?ColorButton@ImGui@@YA_NPEBDAEBUImVec4@@HUImVec2@@@Z", (const char* desc_id, const ImVec4&, int, const ImVec2& size))
{
    return item(desc_id, calc_size(size, frame_height(), frame_height()));
}

// Options for each group the flags leave out come from the defaults.
API(void, SetColorEditOptions, "?SetColorEditOptions@ImGui@@YAXH@Z", (int flags))
{
    for (int group : { 7 << 20, 3 << 23, 3 << 25, 3 << 27 }) // display, data type, picker, input
        flags |= flags & group ? 0 : CE_OptionsDefault & group;
    GImGui->ColorEditOptions = flags;
}

// ---- Trees and collapsing headers ----

static void tree_push(ImGuiID id)
{
    GImGui->IDStack.push_back(id);
    if (ImGuiWindow* w = current()) w->CursorPos.x += GImGui->Style.IndentSpacing;
}

// A node's open state: SetNextItemOpen's (Always, or any other condition while the node has no
// kept state), else its kept state, else DefaultOpen. A click toggles it. A leaf is always open.
// An open node pushes its id (and indents) unless NoTreePushOnOpen; TreePop undoes that.
static bool tree_node(ImGuiID id, int flags, const char* label, const char* label_end)
{
    ImGuiContext& g = *GImGui;
    ImGuiStoragePair* kept = pair_of(g.ItemOpen, id);
    bool open = kept ? kept->val_i != 0 : (flags & TN_DefaultOpen) != 0;
    bool keep = false;
    if (g.NextItemHasOpen && ((g.NextItemOpenCond & Cond_Always) || !kept))
        open = g.NextItemOpen, keep = true;
    g.NextItemHasOpen = false;
    float h = flags & (1 << 1 | 1 << 10) ? frame_height() : font_size(); // Framed, FramePadding
    item_add(id, { font_size() + g.Style.FramePadding.x * 2.0f + text_size(label, label_end).x, h });
    if (!(flags & TN_Leaf) && item_pressed())
        open = !open, keep = true;
    if (keep)
        pair_ref(g.ItemOpen, id).val_i = open;
    if (flags & TN_Leaf)
        open = true;
    if (open && !(flags & TN_NoTreePushOnOpen))
        tree_push(id);
    return open;
}

static bool tree_node_fmt(ImGuiID id, int flags, const char* fmt, void* args)
{
    char text[512];
    im_format_v(text, sizeof text, fmt, args);
    return tree_node(id, flags, text, text + strlen(text));
}

#define TREE_NODE_VA(id, flags) \
    FORMAT_VA(text); \
    return tree_node(id, flags, text, text + strlen(text))

static ImGuiID ptr_id(const void* ptr) { return im_hash_data(&ptr, sizeof ptr, top_id()); }

API(bool, TreeNode, "?TreeNode@ImGui@@YA_NPEBD@Z", (const char* label)) { return tree_node(get_id(label), 0, label, nullptr); }

API(bool, TreeNodeEx, "?TreeNodeEx@ImGui@@YA_NPEBDH@Z", (const char* label, int flags)) { return tree_node(get_id(label), flags, label, nullptr); }

API(bool, TreeNode, "?TreeNode@ImGui@@YA_NPEBD0ZZ", (const char* str_id, const char* fmt, ...)) { TREE_NODE_VA(get_id(str_id), 0); }

API(bool, TreeNode, "?TreeNode@ImGui@@YA_NPEBXPEBDZZ", (const void* ptr, const char* fmt, ...)) { TREE_NODE_VA(ptr_id(ptr), 0); }

API(bool, TreeNodeEx, "?TreeNodeEx@ImGui@@YA_NPEBDH0ZZ", (const char* str_id, int flags, const char* fmt, ...)) { TREE_NODE_VA(get_id(str_id), flags); }

API(bool, TreeNodeEx, "?TreeNodeEx@ImGui@@YA_NPEBXHPEBDZZ", (const void* ptr, int flags, const char* fmt, ...)) { TREE_NODE_VA(ptr_id(ptr), flags); }

API(bool, TreeNodeV, "?TreeNodeV@ImGui@@YA_NPEBD0PEAD@Z", (const char* str_id, const char* fmt, void* args)) { return tree_node_fmt(get_id(str_id), 0, fmt, args); }

API(bool, TreeNodeV, "?TreeNodeV@ImGui@@YA_NPEBXPEBDPEAD@Z", (const void* ptr, const char* fmt, void* args)) { return tree_node_fmt(ptr_id(ptr), 0, fmt, args); }

API(bool, TreeNodeExV, "?TreeNodeExV@ImGui@@YA_NPEBDH0PEAD@Z", (const char* str_id, int flags, const char* fmt, void* args))
{
    return tree_node_fmt(get_id(str_id), flags, fmt, args);
}

API(bool, TreeNodeExV, "?TreeNodeExV@ImGui@@YA_NPEBXHPEBDPEAD@Z", (const void* ptr, int flags, const char* fmt, void* args))
{
    return tree_node_fmt(ptr_id(ptr), flags, fmt, args);
}

API(void, TreePush, "?TreePush@ImGui@@YAXPEBD@Z", (const char* str_id)) { tree_push(get_id(str_id)); }
API(void, TreePush, "?TreePush@ImGui@@YAXPEBX@Z", (const void* ptr)) { tree_push(ptr_id(ptr)); }

API(void, TreePop, "?TreePop@ImGui@@YAXXZ", ())
{
    GImGui->IDStack.pop_back();
    if (ImGuiWindow* w = current()) w->CursorPos.x -= GImGui->Style.IndentSpacing;
}

API(float, GetTreeNodeToLabelSpacing, "?GetTreeNodeToLabelSpacing@ImGui@@YAMXZ", ()) { return font_size() + GImGui->Style.FramePadding.x * 2.0f; }

API(bool, CollapsingHeader, "?CollapsingHeader@ImGui@@YA_NPEBDH@Z", (const char* label, int flags))
{
    return tree_node(get_id(label), flags | TN_CollapsingHeader, label, nullptr);
}

// A p_visible that is false hides the header: no item, closed.
API(bool, CollapsingHeader, "?CollapsingHeader@ImGui@@YA_NPEBDPEA_NH@Z", (const char* label, bool* p_visible, int flags))
{
    if (p_visible && !*p_visible) return false;
    return tree_node(get_id(label), flags | TN_CollapsingHeader, label, nullptr);
}

API(void, SetNextItemOpen, "?SetNextItemOpen@ImGui@@YAX_NH@Z", (bool is_open, ImGuiCond cond))
{
    ImGuiContext& g = *GImGui;
    g.NextItemHasOpen = true;
    g.NextItemOpen = is_open;
    g.NextItemOpenCond = cond ? cond : Cond_Always;
}

// ---- Popups ----

// Opens a popup at the level of the popups being begun: one already open there (opened or kept
// the frame before) stays, else it and the popups above it give way to the new one.
static void open_popup(ImGuiID id, int flags)
{
    ImGuiContext& g = *GImGui;
    int level = g.BeginPopupStack.Size;
    if ((flags & PF_NoOpenOverExistingPopup) && g.OpenPopupStack.Size > level) return;
    if (g.OpenPopupStack.Size > level && g.OpenPopupStack[level].PopupId == id && g.OpenPopupStack[level].OpenFrameCount >= g.FrameCount - 1)
    {
        g.OpenPopupStack[level].OpenFrameCount = g.FrameCount;
        return;
    }
    g.OpenPopupStack.resize(level);
    g.OpenPopupStack.push_back({ id, g.FrameCount, g.IO.MousePos });
}

static bool popup_open(ImGuiID id)
{
    ImGuiContext& g = *GImGui;
    int level = g.BeginPopupStack.Size;
    return level < g.OpenPopupStack.Size && g.OpenPopupStack[level].PopupId == id;
}

// Begins the window of the open popup at this level; without SetNextWindowPos it appears where the mouse was when it opened.
static bool begin_popup(ImGuiID id, const char* name, ImGuiWindowFlags flags)
{
    ImGuiContext& g = *GImGui;
    if (!popup_open(id))
    {
        g.NextWindowHasPos = false;
        return false;
    }
    ImGuiPopupData& data = g.OpenPopupStack[g.BeginPopupStack.Size];
    if (!g.NextWindowHasPos && data.OpenMousePos.x > MouseInvalid)
        set_next_pos(data.OpenMousePos, Cond_Appearing, { 0.0f, 0.0f });
    begin_window(name, flags | WF_Popup);
    g.BeginPopupStack.push_back(data);
    return true;
}

API(void, OpenPopup, "?OpenPopup@ImGui@@YAXPEBDH@Z", (const char* str_id, int popup_flags)) { open_popup(get_id(str_id), popup_flags); }
API(void, OpenPopup, "?OpenPopup@ImGui@@YAXIH@Z", (ImGuiID id, int popup_flags)) { open_popup(id, popup_flags); }

// Opens the popup (str_id's, else the last item's id) when the flags' mouse button went up over the last item.
API(void, OpenPopupOnItemClick, "?OpenPopupOnItemClick@ImGui@@YAXPEBDH@Z", (const char* str_id, int popup_flags))
{
    ImGuiContext& g = *GImGui;
    if (g.IO.MouseReleased[popup_flags & PF_MouseButtonMask] && in_last_item(g.IO.MousePos))
        open_popup(str_id ? get_id(str_id) : g.LastItemId, popup_flags);
}

API(bool, BeginPopup, "?BeginPopup@ImGui@@YA_NPEBDH@Z", (const char* str_id, ImGuiWindowFlags flags))
{
    ImGuiID id = get_id(str_id);
    char name[32];
    format(name, sizeof name, "##Popup_%08x", id);
    return begin_popup(id, name, flags | WF_NoTitleBar);
}

// A modal appears centred on the main viewport; a p_open that is false closes it.
API(bool, BeginPopupModal, "?BeginPopupModal@ImGui@@YA_NPEBDPEA_NH@Z", (const char* name, bool* p_open, ImGuiWindowFlags flags))
{
    ImGuiContext& g = *GImGui;
    ImGuiID id = get_id(name);
    if (popup_open(id) && p_open && !*p_open)
        g.OpenPopupStack.resize(g.BeginPopupStack.Size);
    if (popup_open(id) && !g.NextWindowHasPos)
    {
        const ImGuiViewport& vp = g.MainViewport;
        set_next_pos({ vp.Pos.x + vp.Size.x * 0.5f, vp.Pos.y + vp.Size.y * 0.5f }, Cond_Appearing, { 0.5f, 0.5f });
    }
    return begin_popup(id, name, flags | WF_Modal);
}

API(void, EndPopup, "?EndPopup@ImGui@@YAXXZ", ())
{
    End();
    GImGui->BeginPopupStack.pop_back();
}

// Closes the popup being begun, with the popups above it.
API(void, CloseCurrentPopup, "?CloseCurrentPopup@ImGui@@YAXXZ", ())
{
    ImGuiContext& g = *GImGui;
    int level = g.BeginPopupStack.Size - 1;
    if (level < 0 || level >= g.OpenPopupStack.Size || g.BeginPopupStack[level].PopupId != g.OpenPopupStack[level].PopupId) return;
    g.OpenPopupStack.resize(level);
}

// ---- Selectables and list boxes ----

// A selectable spans its label; a press (when enabled) in a popup's window closes it unless DontClosePopups.
static bool selectable(const char* label, int flags, const ImVec2& size_arg, float extra_w = 0.0f, bool enabled = true)
{
    ImVec2 t = text_size(label);
    bool pressed = item(label, calc_size(size_arg, t.x + extra_w, t.y)) && enabled;
    if (pressed && current() && (current()->Flags & WF_Popup) && !(flags & SF_DontClosePopups))
        CloseCurrentPopup();
    return pressed;
}

API(bool, Selectable, "?Selectable@ImGui@@YA_NPEBD_NHAEBUImVec2@@@Z", (const char* label, bool, int flags, const ImVec2& size)) { return selectable(label, flags, size); }

API(bool, Selectable, "?Selectable@ImGui@@YA_NPEBDPEA_NHAEBUImVec2@@@Z", (const char* label, bool* p_selected, int flags, const ImVec2& size))
{
    bool pressed = selectable(label, flags, size);
    if (pressed && p_selected)
        *p_selected = !*p_selected;
    return pressed;
}

// A list box is a child window; a size of 0 is the default width by about 7 items.
API(bool, BeginListBox, "?BeginListBox@ImGui@@YA_NPEBDAEBUImVec2@@@Z", (const char* label, const ImVec2& size_arg))
{
    const ImGuiStyle& s = GImGui->Style;
    ImVec2 size = calc_size(size_arg, font_size() * 16.0f, (font_size() + s.ItemSpacing.y) * 7.25f + s.FramePadding.y * 2.0f);
    char name[256];
    format(name, sizeof name, "%s/%s_%08X", current() ? current()->Name : "", label, get_id(label));
    return begin_child(name, size, 0);
}

API(void, EndListBox, "?EndListBox@ImGui@@YAXXZ", ()) { EndChild(); }

typedef bool (*ItemsGetter)(void* data, int idx, const char** out_text);

// Each item (from the getter) is a selectable under its index's id; a pressed one becomes current.
static bool list_box(const char* label, int* current_item, ItemsGetter getter, void* data, int count, int height_in_items)
{
    ImGuiContext& g = *GImGui;
    if (height_in_items < 0)
        height_in_items = count < 7 ? count : 7;
    ImVec2 size = { 0.0f, (font_size() + g.Style.ItemSpacing.y) * (height_in_items + 0.25f) + g.Style.FramePadding.y * 2.0f };
    BeginListBox(label, size);
    bool changed = false;
    for (int i = 0; i < count; i++)
    {
        const char* text = nullptr;
        if (!getter(data, i, &text) || !text)
            text = "*Unknown item*";
        g.IDStack.push_back(im_hash_data(&i, sizeof i, top_id()));
        if (selectable(text, 0, { 0.0f, 0.0f }))
            *current_item = i, changed = true;
        g.IDStack.pop_back();
    }
    EndListBox();
    return changed;
}

static bool array_item(void* data, int idx, const char** out_text)
{
    *out_text = ((const char* const*)data)[idx];
    return true;
}

API(bool, ListBox, "?ListBox@ImGui@@YA_NPEBDPEAHQEBQEBDHH@Z", (const char* label, int* current_item, const char* const items[], int items_count, int height_in_items))
{
    return list_box(label, current_item, array_item, (void*)items, items_count, height_in_items);
}

API(bool, ListBox, "?ListBox@ImGui@@YA_NPEBDPEAHP6A_NPEAXHPEAPEBD@Z2HH@Z",
    (const char* label, int* current_item, ItemsGetter items_getter, void* data, int items_count, int height_in_items))
{
    return list_box(label, current_item, items_getter, data, items_count, height_in_items);
}

// ---- Plots: an item of the graph's size; the graph is not drawn, so its values are not read ----

static void plot(const char* label, ImVec2 graph_size) { item(label, with_label(label, calc_size(graph_size, font_size() * 16.0f, frame_height()))); }

API(void, PlotLines, "?PlotLines@ImGui@@YAXPEBDPEBMHH0MMUImVec2@@H@Z", (const char* label, const float*, int, int, const char*, float, float, ImVec2 graph_size, int))
{
    plot(label, graph_size);
}

API(void, PlotLines, "?PlotLines@ImGui@@YAXPEBDP6AMPEAXH@Z1HH0MMUImVec2@@@Z", (const char* label, void*, void*, int, int, const char*, float, float, ImVec2 graph_size))
{
    plot(label, graph_size);
}

API(void, PlotHistogram, "?PlotHistogram@ImGui@@YAXPEBDPEBMHH0MMUImVec2@@H@Z", (const char* label, const float*, int, int, const char*, float, float, ImVec2 graph_size, int))
{
    plot(label, graph_size);
}

API(void, PlotHistogram, "?PlotHistogram@ImGui@@YAXPEBDP6AMPEAXH@Z1HH0MMUImVec2@@@Z", (const char* label, void*, void*, int, int, const char*, float, float, ImVec2 graph_size))
{
    plot(label, graph_size);
}

// ---- Value ----

static void value_text(const char* fmt, ...)
{
    FORMAT_VA(text);
    text_item(text);
}

API(void, Value, "?Value@ImGui@@YAXPEBD_N@Z", (const char* prefix, bool b)) { value_text("%s: %s", prefix, b ? "true" : "false"); }
API(void, Value, "?Value@ImGui@@YAXPEBDH@Z", (const char* prefix, int v)) { value_text("%s: %d", prefix, v); }
API(void, Value, "?Value@ImGui@@YAXPEBDI@Z", (const char* prefix, unsigned int v)) { value_text("%s: %u", prefix, v); }

API(void, Value, "?Value@ImGui@@YAXPEBDM0@Z", (const char* prefix, float v, const char* float_format))
{
    char fmt[64];
    format(fmt, sizeof fmt, "%%s: %s", float_format ? float_format : "%.3f");
    value_text(fmt, prefix, v);
}

// ---- Menus ----

// True only in a window with the MenuBar flag; the bar's items do not move the window's cursor.
API(bool, BeginMenuBar, "?BeginMenuBar@ImGui@@YA_NXZ", ())
{
    ImGuiWindow* w = current();
    if (!w || !(w->Flags & WF_MenuBar)) return false;
    w->MenuBarBackup = w->CursorPos;
    w->CursorPos = { w->Pos.x + GImGui->Style.WindowPadding.x, w->Pos.y + (w->Flags & WF_NoTitleBar ? 0.0f : frame_height()) };
    return true;
}

API(void, EndMenuBar, "?EndMenuBar@ImGui@@YAXXZ", ()) { current()->CursorPos = current()->MenuBarBackup; }

// A menu-bar window at the top of the main viewport.
API(bool, BeginMainMenuBar, "?BeginMainMenuBar@ImGui@@YA_NXZ", ())
{
    set_next_pos(GImGui->MainViewport.Pos, Cond_Always, { 0.0f, 0.0f });
    begin_window("##MainMenuBar", WF_NoTitleBar | WF_MenuBar);
    return BeginMenuBar();
}

API(void, EndMainMenuBar, "?EndMainMenuBar@ImGui@@YAXXZ", ())
{
    EndMenuBar();
    End();
}

// A menu is a popup under the label's id: a press on an enabled label opens it; true while it is open.
API(bool, BeginMenu, "?BeginMenu@ImGui@@YA_NPEBD_N@Z", (const char* label, bool enabled))
{
    ImGuiContext& g = *GImGui;
    ImGuiID id = get_id(label);
    ImVec2 t = text_size(label);
    item_add(id, { t.x + g.Style.FramePadding.x * 2.0f, t.y });
    if (enabled && item_pressed())
        open_popup(id, 0);
    if (popup_open(id) && !g.NextWindowHasPos)
        set_next_pos({ g.LastItemMin.x, g.LastItemMax.y }, Cond_Appearing, { 0.0f, 0.0f });
    char name[16];
    format(name, sizeof name, "##Menu_%02d", g.BeginPopupStack.Size);
    return begin_popup(id, name, WF_ChildMenu | WF_NoTitleBar);
}

API(void, EndMenu, "?EndMenu@ImGui@@YAXXZ", ()) { EndPopup(); }

// A selectable with its shortcut beside the label.
static bool menu_item(const char* label, const char* shortcut, bool enabled)
{
    return selectable(label, 0, { 0.0f, 0.0f }, shortcut ? GImGui->Style.ItemSpacing.x + text_size(shortcut).x : 0.0f, enabled);
}

API(bool, MenuItem, "?MenuItem@ImGui@@YA_NPEBD0_N1@Z", (const char* label, const char* shortcut, bool, bool enabled)) { return menu_item(label, shortcut, enabled); }

API(bool, MenuItem, "?MenuItem@ImGui@@YA_NPEBD0PEA_N_N@Z", (const char* label, const char* shortcut, bool* p_selected, bool enabled))
{
    bool pressed = menu_item(label, shortcut, enabled);
    if (pressed && p_selected)
        *p_selected = !*p_selected;
    return pressed;
}

// ---- Tooltips: a window beside the mouse ----

API(void, BeginTooltip, "?BeginTooltip@ImGui@@YAXXZ", ())
{
    ImGuiContext& g = *GImGui;
    if (!g.NextWindowHasPos && g.IO.MousePos.x > MouseInvalid)
        set_next_pos({ g.IO.MousePos.x + 16.0f, g.IO.MousePos.y + 10.0f }, Cond_Always, { 0.0f, 0.0f });
    begin_window("##Tooltip_00", WF_Tooltip | WF_NoTitleBar);
}

API(void, EndTooltip, "?EndTooltip@ImGui@@YAXXZ", ()) { End(); }

static void tooltip_text(const char* text)
{
    BeginTooltip();
    text_item(text);
    EndTooltip();
}

API(void, SetTooltip, "?SetTooltip@ImGui@@YAXPEBDZZ", (const char* fmt, ...))
{
    FORMAT_VA(text);
    tooltip_text(text);
}

API(void, SetTooltipV, "?SetTooltipV@ImGui@@YAXPEBDPEAD@Z", (const char* fmt, void* args))
{
    char text[512];
    im_format_v(text, sizeof text, fmt, args);
    tooltip_text(text);
}

// ---- Tables, tabs, docking ----

// True for 1 to 64 columns; the table's id seeds its items' ids until EndTable.
API(bool, BeginTable, "?BeginTable@ImGui@@YA_NPEBDHHAEBUImVec2@@M@Z", (const char* str_id, int column, int, const ImVec2& outer_size, float))
{
    if (column < 1 || column > 64) return false;
    ImGuiID id = get_id(str_id);
    item_add(id, calc_size(outer_size, avail().x, 0.0f));
    GImGui->IDStack.push_back(id);
    return true;
}

API(void, EndTable, "?EndTable@ImGui@@YAXXZ", ()) { GImGui->IDStack.pop_back(); }

// A tab bar's id is the top of the id stack while its tabs are submitted (a tab pushes its own only while it is shown).
API(bool, BeginTabBar, "?BeginTabBar@ImGui@@YA_NPEBDH@Z", (const char* str_id, int))
{
    ImGuiID id = get_id(str_id);
    item_add(id, { avail().x, frame_height() });
    GImGui->IDStack.push_back(id);
    return true;
}

API(void, EndTabBar, "?EndTabBar@ImGui@@YAXXZ", ()) { GImGui->IDStack.pop_back(); }

// True for the bar's selected tab (the first one submitted while it has none): one with SetSelected or
// pressed becomes the selected one from the next frame, so one tab at most is true in a frame. A
// p_open that is false hides the tab (and leaves the selection to the next one).
API(bool, BeginTabItem, "?BeginTabItem@ImGui@@YA_NPEBDPEA_NH@Z", (const char* label, bool* p_open, int flags))
{
    ImGuiContext& g = *GImGui;
    ImGuiID id = get_id(label);
    ImGuiStoragePair& selected = pair_ref(g.TabSelected, top_id());
    if (p_open && !*p_open)
    {
        if ((ImGuiID)selected.val_i == id) selected.val_i = 0;
        return false;
    }
    ImVec2 t = text_size(label);
    item_add(id, { t.x + g.Style.FramePadding.x * 2.0f, frame_height() });
    if (selected.val_i == 0)
        selected.val_i = (int)id;
    else if ((flags & TI_SetSelected) || item_pressed())
        pair_ref(g.TabNextSelected, top_id()).val_i = (int)id;
    if ((ImGuiID)selected.val_i != id) return false;
    g.IDStack.push_back(id);
    return true;
}

API(void, EndTabItem, "?EndTabItem@ImGui@@YAXXZ", ()) { GImGui->IDStack.pop_back(); }

// The dock space takes the space left (or its size) in the window and returns its id; 0 while
// docking is not enabled in io.ConfigFlags. The window class only limits what may dock there.
API(ImGuiID, DockSpace, "?DockSpace@ImGui@@YAIIAEBUImVec2@@HPEBUImGuiWindowClass@@@Z", (ImGuiID id, const ImVec2& size, int flags, const ImGuiWindowClass*))
{
    if (!(GImGui->IO.ConfigFlags & CF_DockingEnable)) return 0;
    if (!(flags & DN_KeepAliveOnly))
        item_add(id, calc_size(size, avail().x, avail().y));
    return id;
}

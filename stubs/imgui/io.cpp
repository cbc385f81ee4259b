// Stand-in for the native imgui library, written from the binding's calls: input events and the
// input, mouse, clipboard, ini, allocator and viewport utilities.
#include "imgui_stub.h"
#include <cfloat>
#include <cstdio>

typedef ImGuiContext::InputEvent InputEvent;
enum { Ev_MousePos, Ev_MouseButton, Ev_MouseWheel, Ev_MouseViewport, Ev_Key, Ev_Text, Ev_Focus };
enum { KeyIndex_ModCtrl = 641 - ImGuiKey_NamedKey_BEGIN, ImGuiWindowFlags_NoSavedSettings = 1 << 8 };
static const unsigned CodepointInvalid = 0xFFFD; // ImWchar is 16-bit: what it cannot hold becomes U+FFFD

static bool is_named_key(ImGuiKey key) { return key >= ImGuiKey_NamedKey_BEGIN && key < ImGuiKey_NamedKey_BEGIN + ImGuiKey_NamedKey_COUNT; }
static bool pos_valid(const ImVec2& p) { return p.x >= MouseInvalid && p.y >= MouseInvalid; }

// Queues an event on the current context's IO; events are dropped while the app does not accept them.
static void queue(ImGuiIO* io, int type, int index, float x, float y, bool down)
{
    ImGuiContext* g = GImGui;
    if (g && io == &g->IO && io->AppAcceptingEvents)
        g->InputEventsQueue.push_back({ type, index, x, y, down });
}

// ---- ImGuiIO: the Add* calls queue, NewFrame applies ----

API(void, ImGuiIO_AddKeyAnalogEvent, "?AddKeyAnalogEvent@ImGuiIO@@QEAAXH_NM@Z", (ImGuiIO* io, ImGuiKey key, bool down, float v))
{
    if (is_named_key(key))
        queue(io, Ev_Key, key, v, 0.0f, down);
}

API(void, ImGuiIO_AddKeyEvent, "?AddKeyEvent@ImGuiIO@@QEAAXH_N@Z", (ImGuiIO* io, ImGuiKey key, bool down))
{
    ImGuiIO_AddKeyAnalogEvent(io, key, down, down ? 1.0f : 0.0f);
}

API(void, ImGuiIO_AddMousePosEvent, "?AddMousePosEvent@ImGuiIO@@QEAAXMM@Z", (ImGuiIO* io, float x, float y))
{
    queue(io, Ev_MousePos, 0, x, y, false);
}

API(void, ImGuiIO_AddMouseButtonEvent, "?AddMouseButtonEvent@ImGuiIO@@QEAAXH_N@Z", (ImGuiIO* io, int button, bool down))
{
    if (button >= 0 && button < 5)
        queue(io, Ev_MouseButton, button, 0.0f, 0.0f, down);
}

API(void, ImGuiIO_AddMouseWheelEvent, "?AddMouseWheelEvent@ImGuiIO@@QEAAXMM@Z", (ImGuiIO* io, float wh_x, float wh_y))
{
    if (wh_x != 0.0f || wh_y != 0.0f)
        queue(io, Ev_MouseWheel, 0, wh_x, wh_y, false);
}

API(void, ImGuiIO_AddMouseViewportEvent, "?AddMouseViewportEvent@ImGuiIO@@QEAAXI@Z", (ImGuiIO* io, ImGuiID id))
{
    queue(io, Ev_MouseViewport, (int)id, 0.0f, 0.0f, false);
}

API(void, ImGuiIO_AddFocusEvent, "?AddFocusEvent@ImGuiIO@@QEAAX_N@Z", (ImGuiIO* io, bool focused))
{
    queue(io, Ev_Focus, 0, 0.0f, 0.0f, focused);
}

API(void, ImGuiIO_AddInputCharacter, "?AddInputCharacter@ImGuiIO@@QEAAXI@Z", (ImGuiIO* io, unsigned int c))
{
    if (c != 0)
        queue(io, Ev_Text, (int)(c > 0xFFFF ? CodepointInvalid : c), 0.0f, 0.0f, false);
}

// A high surrogate waits in InputQueueSurrogate for the low one that completes it.
API(void, ImGuiIO_AddInputCharacterUTF16, "?AddInputCharacterUTF16@ImGuiIO@@QEAAXG@Z", (ImGuiIO* io, ImWchar c))
{
    if (c == 0 || !io->AppAcceptingEvents)
        return;
    if ((c & 0xFC00) == 0xD800)
    {
        if (io->InputQueueSurrogate)
            ImGuiIO_AddInputCharacter(io, CodepointInvalid);
        io->InputQueueSurrogate = c;
        return;
    }
    unsigned int cp = c;
    if (io->InputQueueSurrogate)
    {
        if ((c & 0xFC00) == 0xDC00)
            cp = 0x10000 + ((unsigned)(io->InputQueueSurrogate - 0xD800) << 10) + (c - 0xDC00);
        else
            ImGuiIO_AddInputCharacter(io, CodepointInvalid);
        io->InputQueueSurrogate = 0;
    }
    ImGuiIO_AddInputCharacter(io, cp);
}

API(void, ImGuiIO_AddInputCharactersUTF8, "?AddInputCharactersUTF8@ImGuiIO@@QEAAXPEBD@Z", (ImGuiIO* io, const char* str))
{
    const char* end = str ? str + strlen(str) : nullptr;
    for (const char* s = str; s && *s;)
    {
        unsigned int c;
        s += im_utf8_decode(s, end, &c);
        ImGuiIO_AddInputCharacter(io, c);
    }
}

// Only the legacy index is read back (by GetKeyIndex); keycode and scancode have no reader here.
API(void, ImGuiIO_SetKeyEventNativeData, "?SetKeyEventNativeData@ImGuiIO@@QEAAXHHHH@Z",
    (ImGuiIO* io, ImGuiKey key, int native_keycode, int native_scancode, int native_legacy_index))
{
    if (GImGui && io == &GImGui->IO && is_named_key(key))
        GImGui->KeyLegacyIndex[key - ImGuiKey_NamedKey_BEGIN] = native_legacy_index + 1;
}

API(void, ImGuiIO_SetAppAcceptingEvents, "?SetAppAcceptingEvents@ImGuiIO@@QEAAX_N@Z", (ImGuiIO* io, bool accepting_events))
{
    io->AppAcceptingEvents = accepting_events;
}

API(void, ImGuiIO_ClearInputCharacters, "?ClearInputCharacters@ImGuiIO@@QEAAXXZ", (ImGuiIO* io))
{
    io->InputQueueCharacters.resize(0);
}

API(void, ImGuiIO_ClearInputKeys, "?ClearInputKeys@ImGuiIO@@QEAAXXZ", (ImGuiIO* io))
{
    for (ImGuiKeyData& key : io->KeysData)
        key = { false, -1.0f, -1.0f, 0.0f };
    io->KeyCtrl = io->KeyShift = io->KeyAlt = io->KeySuper = false;
    io->KeyMods = 0;
}

// ---- NewFrame: apply the queue, then key and mouse state ----

// With io.ConfigInputTrickleEventQueue, a second change of the same button or key (or a move after a
// button change) waits for the next frame, so a press and release in one frame still count.
static void apply_events(ImGuiContext& g)
{
    ImGuiIO& io = g.IO;
    bool trickle = io.ConfigInputTrickleEventQueue;
    int buttons_changed = 0;
    bool keys_changed[ImGuiKey_NamedKey_COUNT] = {};
    int n = 0;
    for (; n < g.InputEventsQueue.Size; n++)
    {
        const InputEvent& e = g.InputEventsQueue[n];
        if (e.Type == Ev_MousePos)
        {
            if (trickle && buttons_changed) break;
            io.MousePos = { e.X, e.Y };
        }
        else if (e.Type == Ev_MouseButton)
        {
            if (trickle && (buttons_changed & 1 << e.Index)) break;
            buttons_changed |= 1 << e.Index;
            io.MouseDown[e.Index] = e.Down;
        }
        else if (e.Type == Ev_Key)
        {
            int k = e.Index - ImGuiKey_NamedKey_BEGIN;
            if (trickle && keys_changed[k]) break;
            keys_changed[k] = true;
            io.KeysData[k].Down = e.Down;
            io.KeysData[k].AnalogValue = e.X;
        }
        else if (e.Type == Ev_MouseWheel)
        {
            io.MouseWheelH += e.X;
            io.MouseWheel += e.Y;
        }
        else if (e.Type == Ev_MouseViewport)
            io.MouseHoveredViewport = (ImGuiID)e.Index;
        else if (e.Type == Ev_Text)
            io.InputQueueCharacters.push_back((ImWchar)e.Index);
        else if (e.Type == Ev_Focus)
        {
            io.AppFocusLost = !e.Down;
            if (io.AppFocusLost)
            {
                ImGuiIO_ClearInputKeys(&io);
                memset(io.MouseDown, 0, sizeof(io.MouseDown));
            }
        }
    }
    memmove((void*)g.InputEventsQueue.Data, g.InputEventsQueue.Data + n, (size_t)(g.InputEventsQueue.Size - n) * sizeof(InputEvent));
    g.InputEventsQueue.Size -= n;
}

static void update_keys(ImGuiIO& io)
{
    for (ImGuiKeyData& key : io.KeysData)
    {
        key.DownDurationPrev = key.DownDuration;
        key.DownDuration = !key.Down ? -1.0f : key.DownDuration < 0.0f ? 0.0f : key.DownDuration + io.DeltaTime;
    }
    io.KeyCtrl = io.KeysData[KeyIndex_ModCtrl].Down;
    io.KeyShift = io.KeysData[KeyIndex_ModCtrl + 1].Down;
    io.KeyAlt = io.KeysData[KeyIndex_ModCtrl + 2].Down;
    io.KeySuper = io.KeysData[KeyIndex_ModCtrl + 3].Down;
    io.KeyMods = io.KeyCtrl | io.KeyShift << 1 | io.KeyAlt << 2 | io.KeySuper << 3;
}

static void update_mouse(ImGuiContext& g)
{
    ImGuiIO& io = g.IO;
    bool valid = pos_valid(io.MousePos);
    if (!valid)
        io.MousePos = { -FLT_MAX, -FLT_MAX };
    io.MouseDelta = valid && pos_valid(io.MousePosPrev) ? ImVec2{ io.MousePos.x - io.MousePosPrev.x, io.MousePos.y - io.MousePosPrev.y } : ImVec2{ 0.0f, 0.0f };
    io.MousePosPrev = io.MousePos;
    for (int i = 0; i < 5; i++)
    {
        bool down = io.MouseDown[i];
        io.MouseClicked[i] = down && io.MouseDownDuration[i] < 0.0f;
        io.MouseReleased[i] = !down && io.MouseDownDuration[i] >= 0.0f;
        io.MouseDownDurationPrev[i] = io.MouseDownDuration[i];
        io.MouseDownDuration[i] = !down ? -1.0f : io.MouseDownDuration[i] < 0.0f ? 0.0f : io.MouseDownDuration[i] + io.DeltaTime;
        io.MouseClickedCount[i] = 0;
        io.MouseDoubleClicked[i] = false;
        float dx = io.MousePos.x - io.MouseClickedPos[i].x, dy = io.MousePos.y - io.MouseClickedPos[i].y;
        if (io.MouseClicked[i])
        {
            bool again = valid && g.Time - io.MouseClickedTime[i] < io.MouseDoubleClickTime
                && dx * dx + dy * dy < io.MouseDoubleClickMaxDist * io.MouseDoubleClickMaxDist;
            io.MouseClickedCount[i] = io.MouseClickedLastCount[i] = again ? io.MouseClickedLastCount[i] + 1 : 1;
            io.MouseDoubleClicked[i] = io.MouseClickedCount[i] == 2;
            io.MouseClickedTime[i] = g.Time;
            io.MouseClickedPos[i] = io.MousePos;
            io.MouseDragMaxDistanceAbs[i] = { 0.0f, 0.0f };
            io.MouseDragMaxDistanceSqr[i] = 0.0f;
        }
        else if (down && valid)
        {
            ImVec2& m = io.MouseDragMaxDistanceAbs[i];
            m = { dx < 0 ? (-dx > m.x ? -dx : m.x) : (dx > m.x ? dx : m.x), dy < 0 ? (-dy > m.y ? -dy : m.y) : (dy > m.y ? dy : m.y) };
            if (dx * dx + dy * dy > io.MouseDragMaxDistanceSqr[i])
                io.MouseDragMaxDistanceSqr[i] = dx * dx + dy * dy;
        }
    }
}

void io_new_frame(ImGuiContext& g)
{
    ImGuiIO& io = g.IO;
    g.Time += io.DeltaTime;
    g.MouseCursor = 0; // ImGuiMouseCursor_Arrow
    io.WantCaptureMouse = g.WantCaptureMouseNextFrameSet ? g.WantCaptureMouseNextFrame : g.OpenPopupStack.Size > 0;
    g.WantCaptureMouseNextFrameSet = false;
    io.InputQueueCharacters.resize(0);
    io.MouseWheel = io.MouseWheelH = 0.0f;
    apply_events(g);
    update_keys(io);
    update_mouse(g);
}

void io_shutdown(ImGuiContext& g)
{
    g.InputEventsQueue.clear();
    g.IniText.clear();
    im_free(g.ClipboardText);
    g.ClipboardText = nullptr;
}

// ---- Mouse and key utilities ----

API(int, GetMouseClickedCount, "?GetMouseClickedCount@ImGui@@YAHH@Z", (int button))
{
    return GImGui->IO.MouseClickedCount[button];
}

// "Clipped by current clipping settings": the stand-in's windows keep no clip rect, so the clip is the
// main viewport's (the draw lists' fullscreen clip rect). Grown by style.TouchExtraPadding.
API(bool, IsMouseHoveringRect, "?IsMouseHoveringRect@ImGui@@YA_NAEBUImVec2@@0_N@Z", (const ImVec2& r_min, const ImVec2& r_max, bool clip))
{
    ImGuiContext& g = *GImGui;
    ImVec2 a = r_min, b = r_max;
    if (clip)
    {
        const ImVec4& c = g.DrawListSharedData.ClipRectFullscreen;
        a = { a.x > c.x ? a.x : c.x, a.y > c.y ? a.y : c.y };
        b = { b.x < c.z ? b.x : c.z, b.y < c.w ? b.y : c.w };
    }
    const ImVec2& pad = g.Style.TouchExtraPadding;
    const ImVec2& p = g.IO.MousePos;
    return p.x >= a.x - pad.x && p.y >= a.y - pad.y && p.x < b.x + pad.x && p.y < b.y + pad.y;
}

API(bool, IsMousePosValid, "?IsMousePosValid@ImGui@@YA_NPEBUImVec2@@@Z", (const ImVec2* mouse_pos))
{
    return pos_valid(mouse_pos ? *mouse_pos : GImGui->IO.MousePos);
}

API(bool, IsAnyMouseDown, "?IsAnyMouseDown@ImGui@@YA_NXZ", ())
{
    for (bool down : GImGui->IO.MouseDown)
        if (down) return true;
    return false;
}

API(void, GetMousePos, "?GetMousePos@ImGui@@YA?AUImVec2@@XZ", (ImVec2* out))
{
    *out = GImGui->IO.MousePos;
}

// The mouse position when the innermost popup being begun was opened, else the current one.
API(void, GetMousePosOnOpeningCurrentPopup, "?GetMousePosOnOpeningCurrentPopup@ImGui@@YA?AUImVec2@@XZ", (ImVec2* out))
{
    ImGuiContext& g = *GImGui;
    *out = g.IO.MousePos;
    if (g.BeginPopupStack.Size > 0)
        for (const ImGuiPopupData& p : g.OpenPopupStack)
            if (p.PopupId == g.BeginPopupStack.back().PopupId)
                *out = p.OpenMousePos;
}

static float drag_threshold(float lock_threshold)
{
    return lock_threshold < 0.0f ? GImGui->IO.MouseDragThreshold : lock_threshold;
}

API(bool, IsMouseDragging, "?IsMouseDragging@ImGui@@YA_NHM@Z", (int button, float lock_threshold))
{
    const ImGuiIO& io = GImGui->IO;
    float t = drag_threshold(lock_threshold);
    return io.MouseDown[button] && io.MouseDragMaxDistanceSqr[button] >= t * t;
}

API(void, GetMouseDragDelta, "?GetMouseDragDelta@ImGui@@YA?AUImVec2@@HM@Z", (ImVec2* out, int button, float lock_threshold))
{
    const ImGuiIO& io = GImGui->IO;
    float t = drag_threshold(lock_threshold);
    *out = { 0.0f, 0.0f };
    if ((io.MouseDown[button] || io.MouseReleased[button]) && io.MouseDragMaxDistanceSqr[button] >= t * t
        && pos_valid(io.MousePos) && pos_valid(io.MouseClickedPos[button]))
        *out = { io.MousePos.x - io.MouseClickedPos[button].x, io.MousePos.y - io.MouseClickedPos[button].y };
}

API(void, ResetMouseDragDelta, "?ResetMouseDragDelta@ImGui@@YAXH@Z", (int button))
{
    GImGui->IO.MouseClickedPos[button] = GImGui->IO.MousePos;
}

API(int, GetMouseCursor, "?GetMouseCursor@ImGui@@YAHXZ", ())
{
    return GImGui->MouseCursor;
}

API(void, SetMouseCursor, "?SetMouseCursor@ImGui@@YAXH@Z", (int cursor_type))
{
    GImGui->MouseCursor = cursor_type;
}

API(void, SetNextFrameWantCaptureMouse, "?SetNextFrameWantCaptureMouse@ImGui@@YAX_N@Z", (bool want_capture_mouse))
{
    GImGui->WantCaptureMouseNextFrameSet = true;
    GImGui->WantCaptureMouseNextFrame = want_capture_mouse;
}

// The legacy native index given by SetKeyEventNativeData, else the key itself.
API(int, GetKeyIndex, "?GetKeyIndex@ImGui@@YAHH@Z", (ImGuiKey key))
{
    if (!is_named_key(key))
        return -1;
    int legacy = GImGui->KeyLegacyIndex[key - ImGuiKey_NamedKey_BEGIN];
    return legacy ? legacy - 1 : key;
}

// ---- Clipboard ----

API(const char*, GetClipboardText, "?GetClipboardText@ImGui@@YAPEBDXZ", ())
{
    ImGuiContext& g = *GImGui;
    if (g.IO.GetClipboardTextFn)
        return g.IO.GetClipboardTextFn(g.IO.ClipboardUserData);
    return g.ClipboardText ? g.ClipboardText : "";
}

API(void, SetClipboardText, "?SetClipboardText@ImGui@@YAXPEBD@Z", (const char* text))
{
    ImGuiContext& g = *GImGui;
    if (g.IO.SetClipboardTextFn)
        return g.IO.SetClipboardTextFn(g.IO.ClipboardUserData, text);
    im_free(g.ClipboardText);
    g.ClipboardText = im_strdup(text ? text : "");
}

// ---- Ini settings: one [Window][name] section with Pos=x,y per window ----

static void append(ImVector<char>& buf, const char* s, size_t n)
{
    int at = buf.Size;
    buf.resize(at + (int)n);
    memcpy(buf.Data + at, s, n);
}

API(const char*, SaveIniSettingsToMemory, "?SaveIniSettingsToMemory@ImGui@@YAPEBDPEA_K@Z", (size_t* out_ini_size))
{
    ImGuiContext& g = *GImGui;
    g.IniText.resize(0);
    char line[64];
    for (ImGuiWindow* w : g.Windows)
    {
        if (w->Flags & ImGuiWindowFlags_NoSavedSettings)
            continue;
        append(g.IniText, "[Window][", 9);
        append(g.IniText, w->Name, strlen(w->Name));
        int n = snprintf(line, sizeof(line), "]\nPos=%d,%d\n\n", (int)w->Pos.x, (int)w->Pos.y);
        append(g.IniText, line, (size_t)n);
    }
    g.IniText.push_back('\0');
    g.IO.WantSaveIniSettings = false;
    if (out_ini_size)
        *out_ini_size = (size_t)g.IniText.Size - 1;
    return g.IniText.Data;
}

API(void, SaveIniSettingsToDisk, "?SaveIniSettingsToDisk@ImGui@@YAXPEBD@Z", (const char* ini_filename))
{
    size_t size;
    const char* text = SaveIniSettingsToMemory(&size);
    if (FILE* f = ini_filename ? fopen(ini_filename, "wb") : nullptr)
    {
        fwrite(text, 1, size, f);
        fclose(f);
    }
}

// A [Window][name] section creates the window's record (a later Begin starts at its Pos); other
// sections and lines not known are skipped.
API(void, LoadIniSettingsFromMemory, "?LoadIniSettingsFromMemory@ImGui@@YAXPEBD_K@Z", (const char* ini_data, size_t ini_size))
{
    if (!ini_data)
        return;
    const char* end = ini_data + (ini_size ? ini_size : strlen(ini_data));
    ImGuiWindow* window = nullptr;
    for (const char* line = ini_data; line < end;)
    {
        const char* eol = line;
        while (eol < end && *eol != '\n' && *eol != '\r')
            eol++;
        size_t len = (size_t)(eol - line);
        if (len >= 2 && line[0] == '[' && line[len - 1] == ']')
        {
            window = nullptr;
            if (len > 10 && strncmp(line, "[Window][", 9) == 0)
            {
                char* name = (char*)im_alloc(len - 9);
                memcpy(name, line + 9, len - 10);
                name[len - 10] = 0;
                window = find_or_create_window(name);
                im_free(name);
            }
        }
        else if (window && len > 4 && len < 64 && strncmp(line, "Pos=", 4) == 0)
        {
            char text[64];
            memcpy(text, line, len);
            text[len] = 0;
            float x, y;
            if (sscanf(text + 4, "%f,%f", &x, &y) == 2)
                window->Pos = { x, y };
        }
        line = eol + 1;
    }
}

API(void, LoadIniSettingsFromDisk, "?LoadIniSettingsFromDisk@ImGui@@YAXPEBD@Z", (const char* ini_filename))
{
    FILE* f = ini_filename ? fopen(ini_filename, "rb") : nullptr;
    if (!f)
        return;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    char* data = (char*)im_alloc((size_t)size + 1);
    size_t n = fread(data, 1, (size_t)size, f);
    fclose(f);
    data[n] = 0;
    if (n > 0)
        LoadIniSettingsFromMemory(data, n);
    im_free(data);
}

// A debug widget: plain, it draws nothing.
API(void, DebugTextEncoding, "?DebugTextEncoding@ImGui@@YAXPEBD@Z", (const char*)) {}

// ---- Allocators ----

API(void, SetAllocatorFunctions, "?SetAllocatorFunctions@ImGui@@YAXP6APEAX_KPEAX@ZP6AX11@Z1@Z",
    (ImGuiMemAllocFunc alloc_func, ImGuiMemFreeFunc free_func, void* user_data))
{
    GAllocFunc = alloc_func;
    GFreeFunc = free_func;
    GAllocUserData = user_data;
}

API(void, GetAllocatorFunctions, "?GetAllocatorFunctions@ImGui@@YAXPEAP6APEAX_KPEAX@ZPEAP6AX11@ZPEAPEAX@Z",
    (ImGuiMemAllocFunc* p_alloc_func, ImGuiMemFreeFunc* p_free_func, void** p_user_data))
{
    *p_alloc_func = GAllocFunc;
    *p_free_func = GFreeFunc;
    *p_user_data = GAllocUserData;
}

API(void*, MemAlloc, "?MemAlloc@ImGui@@YAPEAX_K@Z", (size_t size))
{
    return im_alloc(size);
}

API(void, MemFree, "?MemFree@ImGui@@YAXPEAX@Z", (void* ptr))
{
    im_free(ptr);
}

// ---- Viewports and platform IO ----

API(ImGuiViewport*, ImGuiViewport_ctor, "??0ImGuiViewport@@QEAA@XZ", (ImGuiViewport* vp))
{
    memset((void*)vp, 0, sizeof(*vp));
    return vp;
}

API(ImGuiViewport*, ImGuiViewport_copy, "??0ImGuiViewport@@QEAA@AEBU0@@Z", (ImGuiViewport* vp, const ImGuiViewport& other))
{
    memcpy((void*)vp, &other, sizeof(*vp));
    return vp;
}

// A viewport owns nothing: its platform and renderer data belong to the backends.
API(void, ImGuiViewport_dtor, "??1ImGuiViewport@@QEAA@XZ", (ImGuiViewport*)) {}

API(void, ImGuiViewport_GetCenter, "?GetCenter@ImGuiViewport@@QEBA?AUImVec2@@XZ", (const ImGuiViewport* vp, ImVec2* out))
{
    *out = { vp->Pos.x + vp->Size.x * 0.5f, vp->Pos.y + vp->Size.y * 0.5f };
}

API(void, ImGuiViewport_GetWorkCenter, "?GetWorkCenter@ImGuiViewport@@QEBA?AUImVec2@@XZ", (const ImGuiViewport* vp, ImVec2* out))
{
    *out = { vp->WorkPos.x + vp->WorkSize.x * 0.5f, vp->WorkPos.y + vp->WorkSize.y * 0.5f };
}

API(ImGuiPlatformIO*, GetPlatformIO, "?GetPlatformIO@ImGui@@YAAEAUImGuiPlatformIO@@XZ", ())
{
    return &GImGui->PlatformIO;
}

API(ImGuiViewport*, FindViewportByID, "?FindViewportByID@ImGui@@YAPEAUImGuiViewport@@I@Z", (ImGuiID id))
{
    for (ImGuiViewport* vp : GImGui->PlatformIO.Viewports)
        if (vp->ID == id) return vp;
    return nullptr;
}

API(ImGuiViewport*, FindViewportByPlatformHandle, "?FindViewportByPlatformHandle@ImGui@@YAPEAUImGuiViewport@@PEAX@Z", (void* platform_handle))
{
    for (ImGuiViewport* vp : GImGui->PlatformIO.Viewports)
        if (vp->PlatformHandle == platform_handle) return vp;
    return nullptr;
}

// No platform backend: the only viewport is the main one, whose window belongs to the app, so there
// is no platform window to create, update, render or destroy.
API(void, UpdatePlatformWindows, "?UpdatePlatformWindows@ImGui@@YAXXZ", ()) {}
API(void, RenderPlatformWindowsDefault, "?RenderPlatformWindowsDefault@ImGui@@YAXPEAX0@Z", (void*, void*)) {}
API(void, DestroyPlatformWindows, "?DestroyPlatformWindows@ImGui@@YAXXZ", ()) {}

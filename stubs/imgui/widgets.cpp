// Stand-in for the native imgui library, written from the binding's calls: windows and the plain
// widget engine (each widget returns what the library returns when the user has not touched it).
#include "imgui_stub.h"

void widgets_new_frame(ImGuiContext&) {}
void widgets_shutdown(ImGuiContext&) {}

API(bool, Begin, "?Begin@ImGui@@YA_NPEBDPEA_NH@Z", (const char* name, bool* p_open, ImGuiWindowFlags flags))
{
    ImGuiContext& g = *GImGui;
    ImGuiWindow* w = find_or_create_window(name);
    w->Flags = flags;
    w->LastFrameActive = g.FrameCount;
    g.WindowStack.push_back(w);
    return true;
}

API(void, End, "?End@ImGui@@YAXXZ", ())
{
    GImGui->WindowStack.pop_back();
}

// Stand-in for the native imgui library, written from the binding's calls: input events and the
// input, mouse, clipboard, ini, allocator and viewport utilities.
#include "imgui_stub.h"

void io_new_frame(ImGuiContext&) {}
void io_shutdown(ImGuiContext&) {}

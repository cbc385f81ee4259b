// Stand-in for the native imgui library, written from the binding's calls: draw lists, the
// splitter and channels.
#include "imgui_stub.h"

// Stand-in for the native imgui library, written from the binding's calls: text filter, text
// buffer, storage, list clipper, once-upon-a-frame, payload and callback data.
#include "imgui_stub.h"

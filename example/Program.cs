// A host's part: create a context, run a frame with a window, check the data layout, destroy the context.
using System;
using System.Numerics;
using DearImGui;

unsafe
{
    var context = ImGui.CreateContext();
    var io = ImGui.GetIO();
    var layoutOk = ImGui.DebugCheckVersionAndDataLayout("1.88", (nuint) sizeof(ImGuiIO.__Internal), (nuint) sizeof(ImGuiStyle.__Internal),
        (nuint) sizeof(Vector2), (nuint) sizeof(Vector4), (nuint) sizeof(ImDrawVert), sizeof(ushort));
    Console.WriteLine($"data layout matches the native library: {layoutOk}");

    ImGui.NewFrame();
    var open = ImGui.Begin("Hello");
    ImGui.End();
    ImGui.Render();
    Console.WriteLine($"window open: {open}, windows rendered: {((ImGuiIO.__Internal*) io.__Instance)->MetricsRenderWindows}");

    ImGui.DestroyContext(context);
}

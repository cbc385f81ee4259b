// A host's part: fonts, input events, frames of widgets, a draw list and the text helpers, each printing what comes back.
using System;
using System.Numerics;
using DearImGui;

unsafe
{
    var ttf = args.Length > 0 ? args[0] : "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
    using var atlas = new ImFontAtlas();
    // A null result is taken as a failed load: the program exits with status 1 before any context
    // is created.
    var font = atlas.AddFontFromFileTTF(ttf, 18);
    if (font == null)
    {
        Console.Error.WriteLine($"The font {ttf} could not be loaded.");
        return 1;
    }
    atlas.AddFontDefault();
    byte* pixels;
    int width = 0, height = 0;
    // Requesting the RGBA32 pixels builds the atlas if it is not built yet, so IsBuilt reports
    // true on the next line; width and height come back by reference.
    atlas.GetTexDataAsRGBA32(&pixels, ref width, ref height);
    Console.WriteLine($"font atlas: {atlas.Fonts.Size} fonts, {width}x{height} texture, built: {atlas.IsBuilt()}, 'A' advances {font.GetCharAdvance('A')} px");

    var context = ImGui.CreateContext(atlas);
    var io = ImGui.GetIO();
    // NewFrame needs a non-negative display size, so this is set before the first frame.
    io.DisplaySize = new Vector2(800, 600);

    // One frame of a window whose first item, a text input, lies at (68, 92), 24 px high.
    var name = new byte[32];
    // Frame overwrites these on every call, so the printout shows what the third frame returned.
    bool typed = false, clicked = false, treeOpen = false, popupShown = false;
    float volume = 0.5f;
    void Frame()
    {
        ImGui.NewFrame();
        var open = true;
        ImGui.Begin("Example", ref open);
        fixed (byte* text = name)
            typed = ImGui.InputText("name", (char*) text, (nuint) name.Length);
        clicked = ImGui.Button("Press");
        // Forcing the node open makes TreeNode return true; TreePop runs only then, to match the
        // push TreeNode made.
        ImGui.SetNextItemOpen(true);
        treeOpen = ImGui.TreeNode("Tree");
        if (treeOpen)
            ImGui.TreePop();
        // Opening in the same frame lets BeginPopup succeed, and EndPopup is called only when it
        // did.
        ImGui.OpenPopup("popup");
        popupShown = ImGui.BeginPopup("popup");
        if (popupShown)
            ImGui.EndPopup();
        ImGui.VSliderFloat("volume", new Vector2(20, 100), ref volume, 0, 1);
        ImGui.End();
        ImGui.Render();
    }

    // Input arrives as events and applies at the next frame: a click on the text input (down in one
    // frame, up in the next) makes it take the characters typed after it.
    io.AddMousePosEvent(100, 100);
    io.AddMouseButtonEvent(0, true);
    Frame();
    io.AddMouseButtonEvent(0, false);
    Frame();
    io.AddInputCharactersUTF8("hé");
    Frame();
    // The buffer is zero-padded, so TrimEnd drops the unused tail; once typed, "hé" takes 3 of the
    // 32 bytes, since é is two bytes in UTF-8.
    Console.WriteLine($"text input: \"{System.Text.Encoding.UTF8.GetString(name).TrimEnd('\0')}\" (changed: {typed}), button clicked: {clicked}, tree open: {treeOpen}, popup shown: {popupShown}, slider value: {volume}");
    Console.WriteLine($"mouse at {ImGui.GetMousePos()}, any button down: {ImGui.IsAnyMouseDown()}, hovering (50,50)-(150,150): {ImGui.IsMouseHoveringRect(new Vector2(50, 50), new Vector2(150, 150))}, dragging: {ImGui.IsMouseDragging(ImGuiMouseButton.Left)}");

    ImGui.NewFrame();
    var drawList = new ImDrawList(ImGui.GetDrawListSharedData());
    // The standalone list belongs to no window; ResetForNewFrame readies it before the Add calls.
    drawList.ResetForNewFrame();
    // Colors are packed with red in the low byte: 0xFF00FF00 is opaque green and 0xFF0000FF opaque
    // red.
    drawList.AddLine(new Vector2(0, 0), new Vector2(100, 100), 0xFF00FF00);
    drawList.AddLine(new Vector2(100, 0), new Vector2(0, 100), 0xFF00FF00, 2);
    drawList.AddCircle(new Vector2(50, 50), 40, 0xFF0000FF);
    drawList.AddText(new Vector2(10, 10), 0xFFFFFFFF, "Hello");
    // The counts are read here, before ClearFreeMemory releases the buffers.
    Console.WriteLine($"draw list: {drawList.CmdBuffer.Size} commands, {drawList.VtxBuffer.Size} vertices, {drawList.IdxBuffer.Size} indices");
    drawList.ClearFreeMemory();
    ImGui.Render();

    // Commas split terms and a leading '-' marks an exclusion: "xaby" holds ab but not abc, so it
    // passes; "abcd" holds abc, so it fails.
    using var filter = new ImGuiTextFilter("ab,-abc");
    Console.WriteLine($"filter \"ab,-abc\": passes \"xaby\": {filter.PassFilter("xaby")}, passes \"abcd\": {filter.PassFilter("abcd")}");
    using var buffer = new ImGuiTextBuffer();
    buffer.Append("Hello, ");
    // Appendf is printf-style, so "%%" yields one '%' and the buffer reads "Hello, 100% done".
    buffer.Appendf("100%% done");
    Console.WriteLine($"text buffer: \"{buffer.Begin()}\" ({buffer.Size} bytes)");
    using var storage = new ImGuiStorage();
    storage.SetInt(42, 7);
    // Key 43 was never set, so GetInt returns the given default, -1, while key 42 gives 7.
    Console.WriteLine($"storage: key 42 = {storage.GetInt(42)}, missing key = {storage.GetInt(43, -1)}");

    ImGui.DestroyContext(context);
    return 0;
}

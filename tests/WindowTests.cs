// Windows, child windows, tooltips, window positions, menus, popups, tables, tabs and docking.
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    // A context with an 800x600 display; a click goes straight into its IO state (as the frame's
    // input would leave it). With no font, text has no size and a frame is 6 px high, so a window's
    // items start 8 px in and 14 px down from its corner (below a 6 px title bar), 4 px apart.
    public abstract unsafe class WindowFrameFixture : IDisposable
    {
        private readonly IntPtr context = ImGui.CreateContext();
        private protected readonly ImGuiIO.__Internal* IO = (ImGuiIO.__Internal*) ImGui.GetIO().__Instance;
        private ImFont.__Internal* font;

        protected WindowFrameFixture() => IO->DisplaySize = new Vector2(800, 600);

        public void Dispose()
        {
            ImGui.DestroyContext(context);
            NativeMemory.Free(font);
        }

        // A default font of this size whose glyphs all advance by `advance`.
        protected void UseFont(float size, float advance)
        {
            font = (ImFont.__Internal*) NativeMemory.AllocZeroed((nuint) sizeof(ImFont.__Internal));
            (font->FontSize, font->FallbackAdvanceX) = (size, advance);
            IO->FontDefault = (IntPtr) font;
        }

        // The button went down at `at` and up there this frame.
        protected void Click(Vector2 at, int button = 0)
        {
            IO->MousePos = ((Vector2*) IO->MouseClickedPos)[button] = at;
            IO->MouseReleased[button] = 1;
        }

        // One frame (with no click but the body's) in window "W" at (0, 0).
        protected void Frame(Action body, ImGuiWindowFlags flags = ImGuiWindowFlags.None)
        {
            ImGui.NewFrame();
            for (var i = 0; i < 5; i++)
                IO->MouseReleased[i] = 0;
            ImGui.SetNextWindowPos(Vector2.Zero);
            var open = true;
            ImGui.Begin("W", ref open, flags);
            body();
            ImGui.End();
            ImGui.Render();
        }
    }

    public unsafe class WindowTests : WindowFrameFixture
    {
        [Fact]
        public void WindowsChildWindowsAndTooltips()
        {
            var open = true;
            Frame(() =>
            {
                Assert.True(ImGui.BeginChild("child", new Vector2(100, 50)));
                ImGui.EndChild();
                Assert.True(ImGui.BeginChild(7u));
                ImGui.EndChild();
                ImGui.ShowDemoWindow();
                ImGui.ShowMetricsWindow();
                ImGui.ShowDebugLogWindow();
                ImGui.ShowStackToolWindow();
                ImGui.ShowAboutWindow(ref open);
                ImGui.BeginTooltip();
                ImGui.EndTooltip();
                ImGui.SetTooltip("tip");
                ImGui.SetTooltipV("100%%", IntPtr.Zero); // a null va_list: no arguments
            });
            Assert.Equal(9, IO->MetricsRenderWindows); // with the tooltip's window
        }

        private bool ClickFirstButton(string window, Vector2 at)
        {
            ImGui.Begin(window);
            Click(at);
            var pressed = ImGui.Button("B");
            ImGui.End();
            return pressed;
        }

        [Fact]
        public void SetNextWindowPosAppliesAtTheNextBegin()
        {
            ImGui.NewFrame();
            Assert.True(ClickFirstButton("Kept", new Vector2(70, 76))); // a new window's place is (60, 60)
            ImGui.SetNextWindowPos(new Vector2(100, 100));
            Assert.True(ClickFirstButton("Moved", new Vector2(110, 116)));
            // The pivot moves the window back by pivot times its size (32x32 when new).
            ImGui.SetNextWindowPos(new Vector2(100, 100), ImGuiCond.Always, new Vector2(1, 1));
            Assert.True(ClickFirstButton("Pivot", new Vector2(78, 84)));
            ImGui.Render();
            // Once no longer applies to a window placed before: "Moved" keeps its place.
            ImGui.NewFrame();
            ImGui.SetNextWindowPos(new Vector2(400, 400), ImGuiCond.Once);
            Assert.True(ClickFirstButton("Moved", new Vector2(110, 116)));
            Assert.False(ClickFirstButton("Kept", new Vector2(110, 116)));
            ImGui.Render();
        }

        [Fact]
        public void MenuBarsAndMenus()
        {
            Frame(() => Assert.False(ImGui.BeginMenuBar())); // no MenuBar flag
            Frame(() =>
            {
                Assert.True(ImGui.BeginMainMenuBar());
                ImGui.EndMainMenuBar();
            });
            // With a 13 px font advancing 7 px a glyph, the title bar is 19 px high and the bar's
            // label lies at (8, 19), 36x13. A click opens the menu below it, its item at (16, 40).
            UseFont(13, 7);
            var saved = false;
            void Menu(bool open, Vector2? click = null, bool pressed = false) => Frame(() =>
            {
                Assert.True(ImGui.BeginMenuBar());
                if (click.HasValue)
                    Click(click.Value);
                Assert.Equal(open, ImGui.BeginMenu("File"));
                if (open)
                {
                    Assert.Equal(pressed, ImGui.MenuItem("Save", "Ctrl+S", ref saved));
                    Assert.False(ImGui.MenuItem("Quit"));
                    ImGui.EndMenu();
                }
                ImGui.EndMenuBar();
            }, ImGuiWindowFlags.MenuBar);
            Menu(false);
            Menu(true, new Vector2(9, 20)); // a click on the label opens it
            Menu(true, new Vector2(17, 41), true); // still open; a click on the item closes it
            Menu(false);
            Assert.True(saved);
        }

        [Fact]
        public void PopupOpenedShownClosed()
        {
            Frame(() =>
            {
                Assert.False(ImGui.BeginPopup("p"));
                ImGui.OpenPopup("p");
                Assert.True(ImGui.BeginPopup("p"));
                ImGui.EndPopup();
            });
            Frame(() =>
            {
                Assert.True(ImGui.BeginPopup("p"));
                ImGui.CloseCurrentPopup();
                ImGui.EndPopup();
                Assert.False(ImGui.BeginPopup("p"));
                ImGui.OpenPopup("p");
                ImGui.OpenPopup(12345u); // takes the place of "p", open at the same level
                Assert.False(ImGui.BeginPopup("p"));
                ImGui.Button("ctx"); // at (8, 14)
                ImGui.OpenPopupOnItemClick();
                Assert.False(ImGui.BeginPopup("ctx")); // no click
                Click(new Vector2(9, 15), (int) ImGuiMouseButton.Right);
                ImGui.OpenPopupOnItemClick();
                Assert.True(ImGui.BeginPopup("ctx")); // the item's id is the popup's
                ImGui.EndPopup();
            });
        }

        [Fact]
        public void ModalAndTabsWithPOpenFalse() => Frame(() =>
        {
            ImGui.OpenPopup("m");
            var open = false;
            Assert.False(ImGui.BeginPopupModal("m", ref open));
            Assert.False(ImGui.BeginPopupModal("m")); // closed by the false p_open
            ImGui.OpenPopup("m");
            Assert.True(ImGui.BeginPopupModal("m"));
            ImGui.EndPopup();
            Assert.True(ImGui.BeginTabBar("bar"));
            Assert.False(ImGui.BeginTabItem("A", ref open));
            Assert.True(ImGui.BeginTabItem("B")); // the first tab shown is selected
            ImGui.EndTabItem();
            Assert.False(ImGui.BeginTabItem("C"));
            open = true;
            Assert.True(ImGui.BeginTabItem("D", ref open, ImGuiTabItemFlags.SetSelected));
            ImGui.EndTabItem();
            ImGui.EndTabBar();
        });

        [Fact]
        public void TablesAndDockSpace() => Frame(() =>
        {
            Assert.False(ImGui.BeginTable("t", 0) | ImGui.BeginTable("t", 65));
            Assert.True(ImGui.BeginTable("t", 1));
            ImGui.EndTable();
            Assert.True(ImGui.BeginTable("t64", 64, ImGuiTableFlags.Borders, new Vector2(200, 100)));
            ImGui.EndTable();
            Assert.Equal(0u, ImGui.DockSpace(5)); // docking is not enabled
            IO->ConfigFlags |= ImGuiConfigFlags.DockingEnable;
            Assert.Equal(5u, ImGui.DockSpace(5));
            using var windowClass = ImGuiWindowClass.__CreateInstance(new ImGuiWindowClass.__Internal { ClassId = 9 });
            Assert.Equal(6u, ImGui.DockSpace(6, new Vector2(100, 100), ImGuiDockNodeFlags.None, windowClass));
        });
    }
}

// Windows, child windows, window positions, menus, tooltips, popups, tables, tabs and docking.
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    // A context with an 800x600 display, and a click put straight into its IO state (as the
    // frame's input would leave it). With no font, text has no size and a frame is 6 px high (the
    // style's FramePadding.y twice), so a window's items start 8 px in and 14 px down from its
    // corner (8 below a 6 px title bar), each item below the last with 4 px between.
    public abstract unsafe class ContextFixture : IDisposable
    {
        protected readonly IntPtr Context;
        private protected readonly ImGuiIO.__Internal* IO;
        private ImFont.__Internal* font;

        protected ContextFixture()
        {
            Context = ImGui.CreateContext();
            IO = (ImGuiIO.__Internal*) ImGui.GetIO().__Instance;
            IO->DisplaySize = new Vector2(800, 600);
        }

        public void Dispose()
        {
            ImGui.DestroyContext(Context);
            NativeMemory.Free(font);
        }

        // A default font of this size whose glyphs all advance by `advance` (none is loaded here).
        protected void UseFont(float size, float advance)
        {
            font = (ImFont.__Internal*) NativeMemory.AllocZeroed((nuint) sizeof(ImFont.__Internal));
            font->FontSize = size;
            font->FallbackAdvanceX = advance;
            IO->FontDefault = (IntPtr) font;
        }

        // The button went down at `at` and up there this frame.
        protected void Click(Vector2 at, int button = 0)
        {
            IO->MousePos = at;
            ((Vector2*) IO->MouseClickedPos)[button] = at;
            IO->MouseReleased[button] = 1;
        }

        // One frame with window "W" at (0, 0).
        protected void Frame(Action body, ImGuiWindowFlags flags = ImGuiWindowFlags.None)
        {
            ImGui.NewFrame();
            for (var i = 0; i < 5; i++)
                IO->MouseReleased[i] = 0; // no click unless the body makes one
            ImGui.SetNextWindowPos(Vector2.Zero);
            var open = true;
            ImGui.Begin("W", ref open, flags);
            body();
            ImGui.End();
            ImGui.Render();
        }

        protected int RenderedWindows => IO->MetricsRenderWindows;
    }

    public unsafe class WindowTests : ContextFixture
    {
        [Fact]
        public void WindowsAndChildWindows()
        {
            ImGui.NewFrame();
            Assert.True(ImGui.Begin("A"));
            Assert.True(ImGui.BeginChild("child", new Vector2(100, 50)));
            ImGui.EndChild();
            Assert.True(ImGui.BeginChild(7u));
            ImGui.EndChild();
            ImGui.End();
            ImGui.ShowDemoWindow();
            ImGui.ShowMetricsWindow();
            ImGui.ShowDebugLogWindow();
            ImGui.ShowStackToolWindow();
            var open = true;
            ImGui.ShowAboutWindow(ref open);
            ImGui.Render();
            Assert.Equal(8, RenderedWindows);
            Assert.True(open);
        }

        [Fact]
        public void SetNextWindowPosAppliesAtTheNextBegin()
        {
            ImGui.NewFrame();
            ImGui.Begin("Kept");
            Click(new Vector2(70, 76)); // the default place of a new window is (60, 60)
            Assert.True(ImGui.Button("B"));
            ImGui.End();
            ImGui.SetNextWindowPos(new Vector2(100, 100));
            ImGui.Begin("Moved");
            Assert.False(ImGui.Button("B"));
            Click(new Vector2(110, 126));
            Assert.True(ImGui.Button("C"));
            ImGui.End();
            // The pivot moves the window back by pivot times its size (32x32 when new).
            ImGui.SetNextWindowPos(new Vector2(100, 100), ImGuiCond.Always, new Vector2(1, 1));
            ImGui.Begin("Pivot");
            Click(new Vector2(78, 84));
            Assert.True(ImGui.Button("B"));
            ImGui.End();
            ImGui.Render();

            // Once no longer applies to a window placed before; the window keeps its place.
            ImGui.NewFrame();
            ImGui.SetNextWindowPos(new Vector2(400, 400), ImGuiCond.Once);
            ImGui.Begin("Moved");
            Click(new Vector2(110, 116));
            Assert.True(ImGui.Button("C"));
            ImGui.End();
            ImGui.Render();
        }

        [Fact]
        public void MenuBarsAndMenus()
        {
            Frame(() => Assert.False(ImGui.BeginMenuBar())); // no MenuBar flag
            Frame(() =>
            {
                Assert.True(ImGui.BeginMenuBar());
                Assert.False(ImGui.BeginMenu("File"));
                Assert.False(ImGui.BeginMenu("Off", false));
                ImGui.EndMenuBar();
                Assert.True(ImGui.BeginMainMenuBar());
                ImGui.EndMainMenuBar();
            }, ImGuiWindowFlags.MenuBar);
            // With a 13 px font whose glyphs advance 7 px, the title bar is 19 px high and the menu
            // bar's first label lies at (8, 19), 36x13; a click on it opens the menu below it (its
            // window at (8, 32), its first item at (16, 40)).
            UseFont(13, 7);
            var saved = false;
            Frame(() =>
            {
                ImGui.BeginMenuBar();
                Click(new Vector2(9, 20));
                Assert.True(ImGui.BeginMenu("File"));
                Assert.False(ImGui.MenuItem("Save", "Ctrl+S", ref saved));
                ImGui.EndMenu();
                ImGui.EndMenuBar();
            }, ImGuiWindowFlags.MenuBar);
            Frame(() =>
            {
                ImGui.BeginMenuBar();
                Assert.True(ImGui.BeginMenu("File")); // still open
                Click(new Vector2(17, 41));
                Assert.True(ImGui.MenuItem("Save", "Ctrl+S", ref saved));
                ImGui.EndMenu();
                ImGui.EndMenuBar();
            }, ImGuiWindowFlags.MenuBar);
            Assert.True(saved);
            Frame(() =>
            {
                ImGui.BeginMenuBar();
                Assert.False(ImGui.BeginMenu("File")); // the item closed it
                ImGui.EndMenuBar();
            }, ImGuiWindowFlags.MenuBar);
        }

        [Fact]
        public void Tooltips()
        {
            Frame(() =>
            {
                ImGui.BeginTooltip();
                ImGui.EndTooltip();
                ImGui.SetTooltip("tip");
                ImGui.SetTooltipV("100%%", IntPtr.Zero);
            });
            Assert.Equal(2, RenderedWindows); // "W" and the tooltip window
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
                // Another popup opened at the same level (here by id) takes the place of one open there.
                ImGui.OpenPopup("p");
                ImGui.OpenPopup(12345u);
                Assert.False(ImGui.BeginPopup("p"));
            });
        }

        [Fact]
        public void PopupOnItemClick()
        {
            Frame(() =>
            {
                ImGui.Button("ctx");
                ImGui.OpenPopupOnItemClick();
                Assert.False(ImGui.BeginPopup("ctx")); // no click
                Click(new Vector2(9, 15), (int) ImGuiMouseButton.Right);
                ImGui.OpenPopupOnItemClick();
                Assert.True(ImGui.BeginPopup("ctx")); // the item's id is the popup's
                ImGui.EndPopup();
            });
        }

        [Fact]
        public void ModalAndTabWithPOpenFalse()
        {
            Frame(() =>
            {
                ImGui.OpenPopup("m");
                var open = false;
                Assert.False(ImGui.BeginPopupModal("m", ref open));
                Assert.False(ImGui.BeginPopupModal("m")); // closed by the false p_open
                ImGui.OpenPopup("m");
                Assert.True(ImGui.BeginPopupModal("m"));
                ImGui.EndPopup();

                Assert.True(ImGui.BeginTabBar("bar"));
                var closed = false;
                Assert.False(ImGui.BeginTabItem("A", ref closed));
                Assert.True(ImGui.BeginTabItem("B")); // the first tab shown is selected
                ImGui.EndTabItem();
                Assert.False(ImGui.BeginTabItem("C"));
                ImGui.EndTabBar();
            });
        }

        [Fact]
        public void TablesTabsAndDockSpace()
        {
            Frame(() =>
            {
                Assert.False(ImGui.BeginTable("t", 0));
                Assert.False(ImGui.BeginTable("t", 65));
                Assert.True(ImGui.BeginTable("t", 1));
                ImGui.EndTable();
                Assert.True(ImGui.BeginTable("t64", 64, ImGuiTableFlags.Borders, new Vector2(200, 100)));
                ImGui.EndTable();

                ImGui.BeginTabBar("bar");
                var open = true;
                Assert.True(ImGui.BeginTabItem("A", ref open));
                ImGui.EndTabItem();
                Assert.True(ImGui.BeginTabItem("B", ref open, ImGuiTabItemFlags.SetSelected));
                ImGui.EndTabItem();
                ImGui.EndTabBar();

                Assert.Equal(0u, ImGui.DockSpace(5)); // docking is not enabled
            });
            Frame(() =>
            {
                ImGui.BeginTabBar("bar");
                Assert.False(ImGui.BeginTabItem("A"));
                Assert.True(ImGui.BeginTabItem("B"));
                ImGui.EndTabItem();
                ImGui.EndTabBar();

                IO->ConfigFlags |= ImGuiConfigFlags.DockingEnable;
                Assert.Equal(5u, ImGui.DockSpace(5));
                using var windowClass = ImGuiWindowClass.__CreateInstance(new ImGuiWindowClass.__Internal { ClassId = 9 });
                Assert.Equal(6u, ImGui.DockSpace(6, new Vector2(100, 100), ImGuiDockNodeFlags.None, windowClass));
            });
        }
    }
}

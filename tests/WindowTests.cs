// Windows, child windows, tooltips, window positions, menus, popups, tables, tabs and docking.
using System;
using System.Collections.Generic;
using System.Numerics;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    // A context with an 800x600 display and an atlas of its own; clicks go through IO events. With
    // no font, text has no size and a frame is 6 px high, so a window's items start 8 px in and 14 px
    // down from its corner (below a 6 px title bar), 4 px apart.
    public abstract unsafe class WindowFrameFixture : IDisposable
    {
        private readonly ImFontAtlas atlas = new ImFontAtlas();
        private readonly IntPtr context;
        protected readonly ImGuiIO io;

        protected WindowFrameFixture()
        {
            context = ImGui.CreateContext(atlas);
            io = ImGui.GetIO();
            io.DisplaySize = new Vector2(800, 600);
        }

        public void Dispose()
        {
            ImGui.DestroyContext(context);
            atlas.Dispose();
        }

        // The atlas's default font: 13 px, each glyph advancing 7 px.
        protected void UseFont()
        {
            atlas.AddFontDefault();
            atlas.Build();
        }

        // A frame of window "W" at (0, 0) running the body. With a click, the button goes down at
        // `click` in a frame before it (running the body too) and up in this one.
        protected void Frame(Action body, Vector2? click = null, ImGuiMouseButton button = ImGuiMouseButton.Left, ImGuiWindowFlags flags = ImGuiWindowFlags.None)
        {
            if (click is Vector2 at)
            {
                io.AddMousePosEvent(at.X, at.Y);
                io.AddMouseButtonEvent((int) button, true);
                WindowFrame(body, flags);
                io.AddMouseButtonEvent((int) button, false);
            }
            WindowFrame(body, flags);
        }

        private static void WindowFrame(Action body, ImGuiWindowFlags flags)
        {
            ImGui.NewFrame();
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
                ImGui.BeginChild("child", new Vector2(100, 50));
                ImGui.EndChild();
                ImGui.BeginChild(7u);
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
            Assert.Equal(9, ((ImGuiIO.__Internal*) io.__Instance)->MetricsRenderWindows); // with the tooltip's window
        }

        private static void Window(string name)
        {
            ImGui.Begin(name);
            ImGui.End();
        }

        [Fact]
        public void SetNextWindowPosAppliesAtTheNextBegin()
        {
            ImGui.NewFrame();
            Window("Kept"); // a new window's place is (60, 60)
            ImGui.SetNextWindowPos(new Vector2(100, 100));
            Window("Moved");
            // The pivot moves the window back by pivot times its size (32x32 when new).
            ImGui.SetNextWindowPos(new Vector2(100, 100), ImGuiCond.Always, new Vector2(1, 1));
            Window("Pivot");
            ImGui.Render();
            // Once no longer applies to a window placed before: "Moved" keeps its place, and the
            // call applies to no later window.
            ImGui.NewFrame();
            ImGui.SetNextWindowPos(new Vector2(400, 400), ImGuiCond.Once);
            Window("Moved");
            Window("Kept");
            ImGui.Render();
            nuint size = 0;
            Assert.Equal("[Window][Kept]\nPos=60,60\n\n[Window][Moved]\nPos=100,100\n\n[Window][Pivot]\nPos=68,68\n\n", ImGui.SaveIniSettingsToMemory(ref size));
        }

        [Fact]
        public void MenuBarsAndMenus()
        {
            Frame(() => Assert.False(ImGui.BeginMenuBar())); // no MenuBar flag
            // With a 13 px font advancing 7 px a glyph, the title bar is 19 px high and the bar's
            // label lies at (8, 19), 36x13. A click opens the menu below it, its item at (16, 40).
            UseFont();
            var saved = false;
            (bool, bool, bool) Menu(Vector2? click = null)
            {
                (bool open, bool save, bool quit) shown = default;
                Frame(() =>
                {
                    ImGui.BeginMenuBar();
                    shown = (ImGui.BeginMenu("File"), false, false);
                    if (shown.open)
                    {
                        shown.save = ImGui.MenuItem("Save", "Ctrl+S", ref saved);
                        shown.quit = ImGui.MenuItem("Quit");
                        ImGui.EndMenu();
                    }
                    ImGui.EndMenuBar();
                }, click, flags: ImGuiWindowFlags.MenuBar);
                return shown;
            }
            Assert.Equal((false, false, false), Menu());
            Assert.Equal((true, false, false), Menu(new Vector2(9, 20))); // a click on the label opens it
            Assert.Equal((true, true, false), Menu(new Vector2(17, 41))); // a click on the item presses it and closes the menu
            Assert.Equal((false, false, false), Menu());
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
            });
            // A right click on the button (at (8, 14)) opens the popup of its id.
            var shown = new List<bool>();
            Frame(() =>
            {
                ImGui.Button("ctx");
                ImGui.OpenPopupOnItemClick();
                shown.Add(ImGui.BeginPopup("ctx"));
                if (shown[^1])
                    ImGui.EndPopup();
            }, new Vector2(9, 15), ImGuiMouseButton.Right);
            Assert.Equal(new[] { false, true }, shown); // the frame the button goes down, the frame it goes up
        }

        [Fact]
        public void ModalWithPOpenFalse() => Frame(() =>
        {
            ImGui.OpenPopup("m");
            var open = false;
            Assert.False(ImGui.BeginPopupModal("m", ref open));
            Assert.False(ImGui.BeginPopupModal("m")); // closed by the false p_open
            ImGui.OpenPopup("m");
            Assert.True(ImGui.BeginPopupModal("m"));
            ImGui.EndPopup();
        });

        // One tab of a bar at most is shown in a frame: the first one submitted, until a click or
        // SetSelected selects another from the next frame. A p_open that is false hides a tab.
        [Fact]
        public void TabsShowOneTabAFrame()
        {
            string Tabs(Vector2? click = null, string selected = null)
            {
                var shown = "";
                Frame(() =>
                {
                    shown = "";
                    ImGui.BeginTabBar("bar"); // at (8, 14); its tabs below it, 10 px apart
                    foreach (var (name, visible) in new[] { ("Hidden", false), ("One", true), ("Two", true), ("Four", true) })
                    {
                        var open = visible;
                        if (ImGui.BeginTabItem(name, ref open, name == selected ? ImGuiTabItemFlags.SetSelected : ImGuiTabItemFlags.None))
                        {
                            shown += name;
                            ImGui.EndTabItem();
                        }
                    }
                    ImGui.EndTabBar();
                }, click);
                return shown;
            }
            Assert.Equal("One", Tabs());
            Assert.Equal("One", Tabs(new Vector2(9, 35))); // a click on "Two"
            Assert.Equal("Two", Tabs());
            Assert.Equal("Two", Tabs(selected: "Four"));
            Assert.Equal("Four", Tabs());
        }

        [Fact]
        public void TablesAndDockSpace() => Frame(() =>
        {
            Assert.False(ImGui.BeginTable("t", 0) | ImGui.BeginTable("t", 65));
            Assert.True(ImGui.BeginTable("t", 1));
            ImGui.EndTable();
            Assert.True(ImGui.BeginTable("t64", 64, ImGuiTableFlags.Borders, new Vector2(200, 100)));
            ImGui.EndTable();
            Assert.Equal(0u, ImGui.DockSpace(5)); // docking is not enabled
            io.ConfigFlags |= ImGuiConfigFlags.DockingEnable;
            Assert.Equal(5u, ImGui.DockSpace(5));
            using var windowClass = new ImGuiWindowClass();
            Assert.Equal(6u, ImGui.DockSpace(6, new Vector2(100, 100), ImGuiDockNodeFlags.None, windowClass));
        });
    }
}

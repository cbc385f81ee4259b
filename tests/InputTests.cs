// Input events (queued by ImGuiIO, applied at NewFrame) and the mouse and key utilities computed from them.
using System;
using System.Numerics;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// Each test gets a fresh context with its default atlas. Dispose destroys it, so queued events
    /// and key state never leak between tests.
    /// </summary>
    public unsafe class InputTests : IDisposable
    {
        readonly IntPtr context;
        readonly ImGuiIO io;
        /// <summary>
        /// Native view of the IO struct, for fields that the wrapper does not expose.
        /// </summary>
        ImGuiIO.__Internal* IO => (ImGuiIO.__Internal*) io.__Instance;

        public InputTests()
        {
            context = ImGui.CreateContext();
            io = ImGui.GetIO();
            io.DisplaySize = new Vector2(800, 600);
        }

        public void Dispose() => ImGui.DestroyContext(context);

        /// <summary>
        /// One frame. Events queued through io are applied inside NewFrame, so state reads reflect
        /// them only after this call.
        /// </summary>
        static void Frame()
        {
            ImGui.NewFrame();
            ImGui.Render();
        }

        /// <summary>
        /// Named keys start at 512, and each KeysData entry is 16 bytes with the down flag in its
        /// first byte. For example, key 515 reads byte 48.
        /// </summary>
        bool KeyDown(ImGuiKey key) => IO->KeysData[((int) key - 512) * 16] != 0;

        /// <summary>
        /// The input queue holds 16-bit characters, read here as a string of exactly Size chars.
        /// </summary>
        string Characters()
        {
            var chars = (char*) IO->InputQueueCharacters.Data;
            return new string(chars, 0, IO->InputQueueCharacters.Size);
        }

        [Fact]
        public void EventsApplyAtNewFrame()
        {
            io.AddMousePosEvent(100, 50);
            io.AddMouseButtonEvent(1, true);
            io.AddMouseWheelEvent(0.5f, -1);
            io.AddMouseViewportEvent(0x11111111);
            io.AddKeyEvent(ImGuiKey.A, true);
            io.AddKeyEvent(ImGuiKey.ModCtrl, true);
            io.AddKeyAnalogEvent(ImGuiKey.GamepadL2, true, 0.25f);
            io.AddInputCharacter('a');
            io.AddInputCharacterUTF16(0xD83D); // a surrogate pair: ImWchar is 16-bit, so it becomes U+FFFD
            // The high surrogate is held until its low half arrives.
            Assert.Equal(0xD83D, IO->InputQueueSurrogate);
            io.AddInputCharacterUTF16(0xDE00);
            io.AddInputCharactersUTF8("é€");
            // Until NewFrame runs, MousePos keeps its initial invalid value of -float.MaxValue.
            Assert.Equal(-float.MaxValue, IO->MousePos.X);
            Frame();
            Assert.Equal(new Vector2(100, 50), IO->MousePos);
            Assert.Equal(1, IO->MouseDown[1]);
            // The wheel event takes (horizontal, vertical), so 0.5 goes to MouseWheelH and -1 to
            // MouseWheel.
            Assert.Equal(-1, IO->MouseWheel);
            Assert.Equal(0.5f, IO->MouseWheelH);
            Assert.Equal(0x11111111u, IO->MouseHoveredViewport);
            Assert.True(KeyDown(ImGuiKey.A));
            Assert.Equal(1, IO->KeyCtrl);
            // With Ctrl as the only modifier down, KeyMods reads 1.
            Assert.Equal(1, IO->KeyMods);
            // Byte 12 of the key's 16-byte entry holds the analog value as a float.
            Assert.Equal(0.25f, *(float*) &IO->KeysData[((int) ImGuiKey.GamepadL2 - 512) * 16 + 12]);
            // The UTF-8 string adds é and € as two chars after 'a' and the replacement character.
            Assert.Equal("a\uFFFDé€", Characters());
            io.ClearInputCharacters();
            Assert.Equal("", Characters());
            io.AddFocusEvent(false); // losing focus releases keys and buttons
            Frame();
            Assert.False(KeyDown(ImGuiKey.A));
            Assert.Equal(0, IO->MouseDown[1]);
            Assert.Equal(1, IO->AppFocusLost);
            io.AddKeyEvent(ImGuiKey.B, true);
            Frame();
            // ClearInputKeys resets key state immediately, without another frame.
            io.ClearInputKeys();
            Assert.False(KeyDown(ImGuiKey.B));
        }

        [Fact]
        public void MouseAndKeyUtilities()
        {
            io.AddMousePosEvent(30, 40);
            io.AddMouseButtonEvent(0, true);
            // The last argument is the legacy key index, which GetKeyIndex(Enter) then returns.
            io.SetKeyEventNativeData(ImGuiKey.Enter, 13, 28, 13);
            Frame();
            Assert.Equal(new Vector2(30, 40), ImGui.GetMousePos());
            var pos = ImGui.GetMousePos();
            Assert.True(ImGui.IsMousePosValid(ref pos));
            Assert.True(ImGui.IsAnyMouseDown());
            // The click count is 1 on the frame the button went down.
            Assert.Equal(1, ImGui.GetMouseClickedCount(ImGuiMouseButton.Left));
            Assert.True(ImGui.IsMouseHoveringRect(new Vector2(0, 0), new Vector2(31, 41)));
            // The rect's max corner is exclusive, so a mouse at exactly (30, 40) is outside it.
            Assert.False(ImGui.IsMouseHoveringRect(new Vector2(0, 0), new Vector2(30, 40)));
            // With no popup open, the position reported for the popup's opening is the current
            // mouse position.
            Assert.Equal(ImGui.GetMousePos(), ImGui.GetMousePosOnOpeningCurrentPopup());
            Assert.Equal(13, ImGui.GetKeyIndex(ImGuiKey.Enter));
            Assert.Equal((int) ImGuiKey.Tab, ImGui.GetKeyIndex(ImGuiKey.Tab));
            ImGui.SetMouseCursor(ImGuiMouseCursor.Hand);
            Assert.Equal(ImGuiMouseCursor.Hand, ImGui.GetMouseCursor());
            // The capture request takes effect only at the next NewFrame, so WantCaptureMouse is
            // still 0 here.
            ImGui.SetNextFrameWantCaptureMouse(true);
            Assert.Equal(0, IO->WantCaptureMouse);
            Frame();
            // The requested cursor lasts one frame; NewFrame resets it to Arrow.
            Assert.Equal(ImGuiMouseCursor.Arrow, ImGui.GetMouseCursor());
            Assert.Equal(1, IO->WantCaptureMouse);
            // The click count is nonzero only on the frame of the press.
            Assert.Equal(0, ImGui.GetMouseClickedCount(ImGuiMouseButton.Left));
            io.AddMousePosEvent(900, 40); // outside the 800x600 display
            io.AddMouseButtonEvent(0, false);
            Frame();
            Assert.Equal(0, IO->WantCaptureMouse);
            Assert.False(ImGui.IsAnyMouseDown());
            Assert.True(ImGui.IsMouseHoveringRect(new Vector2(850, 0), new Vector2(950, 100), false));
            // By default the rect is first clipped to the current clip rect, which ends with the
            // 800-wide display. Without clipping the point at x 900 is inside; with clipping it is
            // not.
            Assert.False(ImGui.IsMouseHoveringRect(new Vector2(850, 0), new Vector2(950, 100)));
            // The button was released on this frame, so the delta from the press at (30, 40) is
            // still reported: 900 − 30 = 870 and 40 − 40 = 0.
            Assert.Equal(new Vector2(870, 0), ImGui.GetMouseDragDelta(ImGuiMouseButton.Left, 0));
            ImGui.ResetMouseDragDelta();
            Assert.Equal(Vector2.Zero, ImGui.GetMouseDragDelta(ImGuiMouseButton.Left, 0));
        }

        [Fact]
        public void EventsDroppedWhileNotAccepting()
        {
            // While not accepting events, mouse, key and character events added to io are dropped;
            // 'y' arrives after accepting resumes.
            io.SetAppAcceptingEvents(false);
            io.AddMousePosEvent(10, 10);
            io.AddKeyEvent(ImGuiKey.A, true);
            io.AddInputCharactersUTF8("x");
            io.SetAppAcceptingEvents(true);
            io.AddInputCharacter('y');
            Frame();
            Assert.Equal(-float.MaxValue, ImGui.GetMousePos().X);
            Assert.False(KeyDown(ImGuiKey.A));
            Assert.Equal("y", Characters());
        }

        [Fact]
        public void InvalidMousePosition()
        {
            io.AddMousePosEvent(10, 10);
            Frame();
            io.AddMousePosEvent(5, -300000);
            Frame();
            // A y of -300000 yields an invalid position, reported as -float.MaxValue on both axes.
            Assert.Equal(new Vector2(-float.MaxValue, -float.MaxValue), ImGui.GetMousePos());
            var pos = ImGui.GetMousePos();
            Assert.False(ImGui.IsMousePosValid(ref pos));
            // While the position is invalid, the mouse delta is zero rather than a jump from (10,
            // 10).
            Assert.Equal(Vector2.Zero, IO->MouseDelta);
            Assert.False(ImGui.IsMouseHoveringRect(new Vector2(0, 0), new Vector2(800, 600), false));
            var elsewhere = new Vector2(-20, 7);
            // Given an explicit point, the check only tests that point, so (-20, 7) counts as
            // valid although it lies off the display.
            Assert.True(ImGui.IsMousePosValid(ref elsewhere));
        }

        [Fact]
        public void DoubleClick()
        {
            // One frame per move and button change, so each press and release is seen on its own
            // frame.
            void Click(float x, bool down)
            {
                io.AddMousePosEvent(x, 50);
                io.AddMouseButtonEvent(0, down);
                Frame();
            }
            Click(50, true);
            Click(50, false);
            Click(53, true); // within MouseDoubleClickTime and MouseDoubleClickMaxDist
            Assert.Equal(2, ImGui.GetMouseClickedCount(ImGuiMouseButton.Left));
            Assert.Equal(1, IO->MouseDoubleClicked[0]);
            Click(53, false);
            // A half-second frame pushes the gap between presses past MouseDoubleClickTime, so the
            // next press counts as a single click.
            IO->DeltaTime = 0.5f; // too late
            Click(53, true);
            Assert.Equal(1, ImGui.GetMouseClickedCount(ImGuiMouseButton.Left));
            // Back to 1/60 s frames, so the last check fails only on distance.
            IO->DeltaTime = 1 / 60f;
            Click(53, false);
            // 27 px from the previous press at 53 exceeds MouseDoubleClickMaxDist.
            Click(80, true); // too far
            Assert.Equal(1, ImGui.GetMouseClickedCount(ImGuiMouseButton.Left));
        }

        [Fact]
        public void DragThreshold()
        {
            io.AddMousePosEvent(10, 10);
            io.AddMouseButtonEvent(0, true);
            Frame();
            io.AddMousePosEvent(14, 10); // short of io.MouseDragThreshold (6)
            Frame();
            Assert.False(ImGui.IsMouseDragging(ImGuiMouseButton.Left));
            Assert.Equal(Vector2.Zero, ImGui.GetMouseDragDelta());
            // With an explicit threshold of 3, the 4 px move already counts as dragging.
            Assert.True(ImGui.IsMouseDragging(ImGuiMouseButton.Left, 3));
            Assert.Equal(new Vector2(4, 0), ImGui.GetMouseDragDelta(ImGuiMouseButton.Left, 3));
            io.AddMousePosEvent(20, 13); // past it
            Frame();
            Assert.True(ImGui.IsMouseDragging(ImGuiMouseButton.Left));
            // The delta is measured from the press at (10, 10): (20 − 10, 13 − 10).
            Assert.Equal(new Vector2(10, 3), ImGui.GetMouseDragDelta());
            Assert.False(ImGui.IsMouseDragging(ImGuiMouseButton.Right));
        }
    }
}

// Draw list, splitter and channels: primitives, then the rules of commands, stacks, channels and prim reserve.
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// The constructor opens a frame so that new lists pick up the shared data with an 800×600
    /// screen. Dispose renders to close that frame before destroying the context.
    /// </summary>
    public unsafe class DrawListTests : IDisposable
    {
        /// <summary>
        /// Packed colours keep alpha in the top byte and red in the low byte.
        /// </summary>
        private const uint Red = 0xFF0000FF, Green = 0xFF00FF00, Blue = 0xFFFF0000;
        private readonly IntPtr context;

        public DrawListTests()
        {
            context = ImGui.CreateContext();
            ImGui.GetIO().DisplaySize = new Vector2(800, 600);
            ImGui.NewFrame();
        }

        public void Dispose()
        {
            ImGui.Render();
            ImGui.DestroyContext(context);
        }

        private static ImDrawList NewList()
        {
            // ResetForNewFrame clears the buffers and opens the first command, whose clip rect is
            // the full display.
            var dl = new ImDrawList(ImGui.GetDrawListSharedData());
            dl.ResetForNewFrame();
            return dl;
        }

        [Fact]
        public void Primitives()
        {
            var dl = NewList();
            dl.AddRectFilled(new Vector2(10, 20), new Vector2(30, 40), Red);
            // A filled rect is two triangles: 4 vertices and 6 indices. Vertex 0 is the min corner
            // and vertex 2 the max corner.
            Assert.Equal(4, dl.VtxBuffer.Size);
            Assert.Equal(6, dl.IdxBuffer.Size);
            Assert.Equal(new Vector2(10, 20), dl.VtxBuffer[0].Pos);
            Assert.Equal(new Vector2(30, 40), dl.VtxBuffer[2].Pos);
            Assert.Equal(Red, dl.VtxBuffer[3].Col);

            // A 2-thick line is a quad one unit either side of it.
            dl.AddLine(new Vector2(0, 0), new Vector2(10, 0), Green, 2);
            // Vertices 4 and 6 are the first and third of the line's quad: the start sits one unit
            // to one side, the end one unit to the other.
            Assert.Equal(new Vector2(0, 1), dl.VtxBuffer[4].Pos);
            Assert.Equal(new Vector2(10, -1), dl.VtxBuffer[6].Pos);

            // The caller's whole array reaches the native side.
            var points = new[] { new Vector2(0, 0), new Vector2(10, 0), new Vector2(10, 10) };
            // The native side reads points.Length contiguous Vector2 values starting at the
            // referenced first element.
            dl.AddPolyline(ref points[0], points.Length, Blue, ImDrawFlags.Closed, 1);
            // Closed with 3 points makes 3 segments of 4 vertices each, added to the 8 vertices
            // already there.
            Assert.Equal(8 + 3 * 4, dl.VtxBuffer.Size);
            dl.AddConvexPolyFilled(ref points[0], points.Length, Blue);
            Assert.Equal(points[2], dl.VtxBuffer[dl.VtxBuffer.Size - 1].Pos);

            // Fills are fans: n points, n - 2 triangles; 0 segments takes the count from the radius.
            var vtx = dl.VtxBuffer.Size;
            dl.AddCircleFilled(new Vector2(100, 100), 10, Red, 8);
            Assert.Equal(vtx + 8, dl.VtxBuffer.Size);
            // The first fan vertex lies at angle 0: centre (100,100) plus radius 10 on x gives
            // (110,100).
            Assert.Equal(new Vector2(110, 100), dl.VtxBuffer[vtx].Pos);
            var auto = dl.CalcCircleAutoSegmentCount(10);
            // The automatic count for radius 10 is above 8, is even, and grows with the radius.
            Assert.True(auto > 8 && auto % 2 == 0 && dl.CalcCircleAutoSegmentCount(100) > auto);
            vtx = dl.VtxBuffer.Size;
            dl.AddCircleFilled(new Vector2(100, 100), 10, Red);
            Assert.Equal(vtx + auto, dl.VtxBuffer.Size);

            // A rounded rectangle has arcs at its corners; a transparent colour draws nothing.
            vtx = dl.VtxBuffer.Size;
            dl.AddRect(new Vector2(0, 0), new Vector2(100, 50), Green, 10);
            // 4 × 4 is what four straight sides would give; the corner arcs add points beyond
            // that.
            Assert.True(dl.VtxBuffer.Size - vtx > 4 * 4);
            vtx = dl.VtxBuffer.Size;
            dl.AddBezierCubic(new Vector2(0, 0), new Vector2(0, 100), new Vector2(100, 100), new Vector2(100, 0), 0x00FFFFFF, 1);
            // The colour's alpha byte is zero, so the curve adds no vertices.
            Assert.Equal(vtx, dl.VtxBuffer.Size);

            Assert.Equal(1, dl.CmdBuffer.Size);
            // Everything above shares one clip rect and texture, so a single command holds every
            // index.
            Assert.Equal((uint) dl.IdxBuffer.Size, dl.CmdBuffer[0].ElemCount);
            dl.ClearFreeMemory();
        }

        [Fact]
        public void CommandsFollowClipRectsTexturesAndCallbacks()
        {
            var dl = NewList();
            Assert.Equal(new Vector4(0, 0, 800, 600), dl.CmdBuffer[0].ClipRect);
            dl.PushClipRect(new Vector2(100, 100), new Vector2(800, 800));
            // Without intersection, the first push keeps its 800×800 max beyond the screen. This
            // push is intersected with it, giving 100..500.
            dl.PushClipRect(new Vector2(0, 0), new Vector2(500, 500), true);
            Assert.Equal(new Vector2(100, 100), dl.ClipRectMin);
            Assert.Equal(new Vector2(500, 500), dl.ClipRectMax);
            dl.AddRectFilled(new Vector2(0, 0), new Vector2(10, 10), Red);
            dl.PopClipRect();
            Assert.Equal(new Vector2(800, 800), dl.ClipRectMax);
            // The used command keeps its rect; the new one, still empty, follows the full-screen push in place.
            dl.PushClipRectFullScreen();
            Assert.Equal(2, dl.CmdBuffer.Size);
            Assert.Equal(new Vector4(100, 100, 500, 500), dl.CmdBuffer[0].ClipRect);
            Assert.Equal(new Vector4(0, 0, 800, 600), dl.CmdBuffer[1].ClipRect);

            // An image with another texture gets its own command; pushing that texture again continues it.
            dl.AddRectFilled(new Vector2(0, 0), new Vector2(10, 10), Red);
            dl.AddImage((IntPtr) 7, new Vector2(0, 0), new Vector2(20, 20));
            // Commands 2 and 3 come from the image: one for texture 7, then one after it switches
            // back. The two rects before it used 12 indices, hence IdxOffset 12.
            Assert.Equal(4, dl.CmdBuffer.Size);
            Assert.Equal((IntPtr) 7, dl.CmdBuffer[2].TextureId);
            Assert.Equal(12u, dl.CmdBuffer[2].IdxOffset);
            // The image's vertices are 8 to 11 after two rects; vertex 10 is the max corner with
            // the default uv (1,1).
            Assert.Equal(new Vector2(1, 1), dl.VtxBuffer[10].Uv);
            dl.PushTextureID((IntPtr) 7);
            // Pushing texture 7 again makes the trailing empty command match command 2, so it is
            // folded back into it.
            Assert.Equal(3, dl.CmdBuffer.Size);
            dl.PopTextureID();

            ImDrawCallback callback = (list, cmd) => { };
            dl.AddCallback(callback, (IntPtr) 42);
            // ImVector<T> holds a copy of the header, so cmds keeps the old size after
            // PopUnusedDrawCmd. The assert at 508 relies on this.
            var cmds = dl.CmdBuffer;
            Assert.Equal(Marshal.GetFunctionPointerForDelegate(callback), cmds[cmds.Size - 2].UserCallback);
            Assert.Equal((IntPtr) 42, cmds[cmds.Size - 2].UserCallbackData);
            // The callback command has no elements, and a fresh command without a callback follows
            // it.
            Assert.Equal(0u, cmds[cmds.Size - 2].ElemCount);
            Assert.Equal(IntPtr.Zero, cmds[cmds.Size - 1].UserCallback);
            dl.PopUnusedDrawCmd();
            Assert.Equal(cmds.Size - 1, dl.CmdBuffer.Size);
            // Keeps the delegate alive while native code may hold its function pointer.
            GC.KeepAlive(callback);
            dl.ClearFreeMemory();
        }

        [Fact]
        public void ChannelsMergeInOrder()
        {
            var dl = NewList();
            dl.ChannelsSplit(2);
            dl.ChannelsSetCurrent(1);
            dl.AddRectFilled(new Vector2(0, 0), new Vector2(1, 1), Red);
            dl.ChannelsSetCurrent(0);
            dl.AddRectFilled(new Vector2(5, 5), new Vector2(6, 6), Green);
            dl.ChannelsMerge();
            // Merging puts channel 0 first. The green rect, drawn second, starts at vertex 4; the
            // red rect's indices follow from position 6.
            Assert.Equal(4, dl.IdxBuffer[0]);
            Assert.Equal(0, dl.IdxBuffer[6]);
            Assert.Equal(12u, dl.CmdBuffer[0].ElemCount);

            // A splitter of its own, given the caller's list by ref; a clip change in channel 2
            // keeps its own command.
            using var splitter = new ImDrawListSplitter();
            // Channel 0 keeps what the list already holds, here 12 indices.
            splitter.Split(ref dl, 3);
            splitter.SetCurrentChannel(ref dl, 2);
            dl.PushClipRect(new Vector2(0, 0), new Vector2(50, 50));
            dl.AddRectFilled(new Vector2(0, 0), new Vector2(1, 1), Blue);
            dl.PopClipRect();
            splitter.SetCurrentChannel(ref dl, 1);
            dl.AddRectFilled(new Vector2(0, 0), new Vector2(1, 1), Red);
            splitter.Merge(ref dl);
            Assert.Equal(24, dl.IdxBuffer.Size);
            // Merged order is channels 0, 1, 2. Red in channel 1 starts at index 12 with vertex
            // 12. Blue in channel 2, drawn before red, starts at index 18 with vertex 8.
            Assert.Equal(12, dl.IdxBuffer[12]);
            Assert.Equal(8, dl.IdxBuffer[18]);
            Assert.Equal(new Vector4(0, 0, 50, 50), dl.CmdBuffer[1].ClipRect);
            // Channels 0 and 1 share command 0. Blue's clip rect needs command 1, which starts
            // after 18 indices.
            Assert.Equal(18u, dl.CmdBuffer[1].IdxOffset);
            dl.ClearFreeMemory();
        }

        [Fact]
        public void PrimReserveAndUnreserve()
        {
            var dl = NewList();
            // Reserves 9 indices and 6 vertices. The rect uses 6 and 4, so unreserving 3 and 2
            // leaves exactly 6 and 4.
            dl.PrimReserve(9, 6);
            dl.PrimRect(new Vector2(1, 2), new Vector2(3, 4), Red);
            dl.PrimUnreserve(3, 2);
            Assert.Equal(4, dl.VtxBuffer.Size);
            Assert.Equal(6, dl.IdxBuffer.Size);
            Assert.Equal(6u, dl.CmdBuffer[0].ElemCount);
            // PrimRect's second vertex is (max.x, min.y), which is (3,2).
            Assert.Equal(new Vector2(3, 2), dl.VtxBuffer[1].Pos);

            dl.PrimReserve(3, 3);
            for (var i = 0; i < 3; i++)
                dl.PrimVtx(new Vector2(i, i), new Vector2(0.5f, 0.5f), Green);
            // Each PrimVtx writes the index of the vertex it adds, so the three new indices
            // continue from the 4 existing vertices as 4, 5 and 6.
            Assert.Equal(new ushort[] { 4, 5, 6 }, new[] { dl.IdxBuffer[6], dl.IdxBuffer[7], dl.IdxBuffer[8] });
            Assert.Equal(new Vector2(2, 2), dl.VtxBuffer[6].Pos);
            Assert.Equal(9u, dl.CmdBuffer[0].ElemCount);
            dl.ClearFreeMemory();
        }
    }
}

// The start: context and frame lifecycle, the version and data-layout check, and style scaling.
using System;
using DearImGui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// Each test works on Dear ImGui's single current context, which CreateContext sets and
    /// DestroyContext ends, so the assembly turns off parallel test runs.
    /// </summary>
    public unsafe class ContextTests
    {
        [Fact]
        public void FrameLifecycle()
        {
            var context = ImGui.CreateContext();
            Assert.NotEqual(IntPtr.Zero, context);
            var io = ImGui.GetIO();
            // NewFrame takes the screen size from here; the clip rects that draw lists start with
            // are sized from it.
            io.DisplaySize = new System.Numerics.Vector2(800, 600);
            for (var frame = 0; frame < 2; frame++)
            {
                ImGui.NewFrame();
                ImGui.Begin("Hello");
                ImGui.End();
                ImGui.Render();
            }
            // Read straight from the native struct through __Instance. The metric counts the
            // windows rendered in the last frame, so two frames with one window still give 1.
            Assert.Equal(1, ((ImGuiIO.__Internal*) io.__Instance)->MetricsRenderWindows);
            ImGui.DestroyContext(context);
        }

        [Fact]
        public void LayoutCheck()
        {
            // Passes the managed layout sizes, with the index size last. The native side compares
            // each with its own size and the version string with its own. It returns true only
            // when every one matches, as the next three asserts show for a right version, a wrong
            // IO size and a wrong version.
            bool Check(string version, int ioSize) => ImGui.DebugCheckVersionAndDataLayout(version, (nuint) ioSize, (nuint) sizeof(ImGuiStyle.__Internal), (nuint) sizeof(System.Numerics.Vector2), (nuint) sizeof(System.Numerics.Vector4), (nuint) sizeof(ImDrawVert), sizeof(ushort));
            Assert.True(Check("1.88", sizeof(ImGuiIO.__Internal)));
            Assert.False(Check("1.88", sizeof(ImGuiIO.__Internal) + 8));
            Assert.False(Check("1.89", sizeof(ImGuiIO.__Internal)));
        }

        [Fact]
        public void ScaleAllSizes()
        {
            using var style = new ImGuiStyle();
            // Dereferencing copies the whole struct, so before keeps the old values after scaling
            // changes the native one.
            var before = *(ImGuiStyle.__Internal*) style.__Instance;
            style.ScaleAllSizes(2.0f);
            var after = (ImGuiStyle.__Internal*) style.__Instance;
            Assert.Equal(before.FramePadding * 2, after->FramePadding);
            Assert.Equal(before.IndentSpacing * 2, after->IndentSpacing);
            // Alpha is not a size, so scaling leaves it unchanged.
            Assert.Equal(before.Alpha, after->Alpha);
        }
    }
}

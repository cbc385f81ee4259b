// Buttons, images, progress bar, sliders, inputs, colour widgets, trees, selectables, list boxes,
// plots and values (layout and clicks as ContextFixture describes).
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    public unsafe class WidgetTests : ContextFixture
    {
        [Fact]
        public void ButtonsImagesProgressBar()
        {
            var texture = (IntPtr) 42;
            Frame(() =>
            {
                Assert.False(ImGui.Button("untouched")); // at (8, 14), 8x6
                ImGui.Image(texture, new Vector2(20, 20)); // at (8, 24)
                Click(new Vector2(9, 49));
                Assert.True(ImGui.Button("B")); // at (8, 48)
                Click(new Vector2(9, 59));
                Assert.True(ImGui.ImageButton(texture, new Vector2(10, 10))); // at (8, 58), 18x16 with the frame padding
                ImGui.ProgressBar(0.5f); // at (8, 78), 6 high
                Click(new Vector2(9, 89));
                Assert.True(ImGui.Button("after")); // at (8, 88)
            });
        }

        [Fact]
        public void SlidersKeepValuesUntilEdited()
        {
            Frame(() =>
            {
                float f = 0.25f;
                int i = 3, min = 0, max = 10;
                var data = stackalloc int[] { 1, 2, 3 };
                Assert.False(ImGui.VSliderFloat("vf", new Vector2(20, 80), ref f, 0, 1));
                Assert.False(ImGui.VSliderInt("vi", new Vector2(20, 80), ref i, 0, 10));
                Assert.False(ImGui.SliderScalar("s", ImGuiDataType.S32, (IntPtr) data, (IntPtr) (&min), (IntPtr) (&max)));
                Assert.False(ImGui.SliderScalarN("sn", ImGuiDataType.S32, (IntPtr) data, 3, (IntPtr) (&min), (IntPtr) (&max)));
                Assert.False(ImGui.VSliderScalar("vs", new Vector2(20, 80), ImGuiDataType.S32, (IntPtr) data, (IntPtr) (&min), (IntPtr) (&max)));
                Assert.Equal((0.25f, 3, 2), (f, i, data[1]));
            });
        }

        [Fact]
        public void InputsKeepValuesUntilEdited()
        {
            Frame(() =>
            {
                var text = stackalloc char[8];
                text[0] = 'h';
                Assert.False(ImGui.InputText("t", text, 16, ImGuiInputTextFlags.CallbackAlways, _ => 0));
                Assert.False(ImGui.InputTextMultiline("m", text, 16));
                Assert.False(ImGui.InputTextWithHint("h", "hint", text, 16));
                float f = 1.5f;
                int i = 7;
                double d = 2.5;
                var floats = new float[] { 1, 2, 3, 4 };
                var ints = new[] { 1, 2, 3, 4 };
                Assert.False(ImGui.InputFloat("f", ref f, 0.5f));
                Assert.False(ImGui.InputFloat2("f2", floats.AsSpan(0, 2)));
                Assert.False(ImGui.InputFloat3("f3", floats.AsSpan(0, 3)));
                Assert.False(ImGui.InputFloat4("f4", floats));
                Assert.False(ImGui.InputInt("i", ref i));
                Assert.False(ImGui.InputInt2("i2", ints.AsSpan(0, 2)));
                Assert.False(ImGui.InputInt3("i3", ints.AsSpan(0, 3)));
                Assert.False(ImGui.InputInt4("i4", ints));
                Assert.False(ImGui.InputDouble("d", ref d));
                Assert.False(ImGui.InputScalar("s", ImGuiDataType.S32, (IntPtr) (&i)));
                Assert.False(ImGui.InputScalarN("sn", ImGuiDataType.Float, (IntPtr) (&f), 1));
                Assert.Equal(('h', 1.5f, 7, 2.5, 4f, 4), (text[0], f, i, d, floats[3], ints[3]));
            });
        }

        [Fact]
        public void ColourWidgets()
        {
            Frame(() =>
            {
                Click(new Vector2(9, 15));
                Assert.True(ImGui.ColorButton("button", new Vector4(1, 0, 0, 1))); // at (8, 14), 6x6
                ImGui.SetColorEditOptions(ImGuiColorEditFlags.Float | ImGuiColorEditFlags.PickerHueWheel);
                var rgb = new[] { 0.1f, 0.2f, 0.3f };
                var rgba = new[] { 0.1f, 0.2f, 0.3f, 1f };
                var reference = new[] { 1f, 1f, 1f, 1f };
                Assert.False(ImGui.ColorEdit3("e3", rgb));
                Assert.False(ImGui.ColorEdit4("e4", rgba, ImGuiColorEditFlags.AlphaBar));
                Assert.False(ImGui.ColorPicker3("p3", rgb));
                Assert.False(ImGui.ColorPicker4("p4", rgba)); // no reference colour
                Assert.False(ImGui.ColorPicker4("p4r", rgba, ImGuiColorEditFlags.None, ref reference[0]));
                Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 1f }, rgba);
            });
        }

        [Fact]
        public void TreesAndCollapsingHeaders()
        {
            Frame(() =>
            {
                Assert.Equal(8f, ImGui.GetTreeNodeToLabelSpacing()); // no font: the frame padding twice
                Assert.False(ImGui.TreeNode("closed"));
                Assert.True(ImGui.TreeNodeEx("open", ImGuiTreeNodeFlags.DefaultOpen));
                Assert.True(ImGui.TreeNodeEx("leaf", ImGuiTreeNodeFlags.Leaf));
                ImGui.TreePop();
                ImGui.TreePop();
                Assert.False(ImGui.TreeNode("id", "text"));
                Assert.False(ImGui.TreeNode((IntPtr) 1, "by pointer"));
                Assert.True(ImGui.TreeNodeEx("id2", ImGuiTreeNodeFlags.DefaultOpen, "text"));
                ImGui.TreePop();
                Assert.True(ImGui.TreeNodeEx((IntPtr) 2, ImGuiTreeNodeFlags.DefaultOpen, "by pointer"));
                ImGui.TreePop();
                ImGui.SetNextItemOpen(true);
                Assert.True(ImGui.TreeNodeV("v", "100%%", IntPtr.Zero)); // a null va_list: no arguments
                ImGui.TreePop();
                Assert.False(ImGui.TreeNodeV((IntPtr) 3, "v", IntPtr.Zero));
                Assert.True(ImGui.TreeNodeExV("vx", ImGuiTreeNodeFlags.DefaultOpen, "v", IntPtr.Zero));
                ImGui.TreePop();
                Assert.False(ImGui.TreeNodeExV((IntPtr) 4, ImGuiTreeNodeFlags.None, "v", IntPtr.Zero));
                // TreePush changes the id seed: "x" inside is another node than "x" outside.
                ImGui.SetNextItemOpen(true);
                Assert.True(ImGui.TreeNode("x"));
                ImGui.TreePop();
                ImGui.TreePush("pushed");
                Assert.False(ImGui.TreeNode("x"));
                ImGui.TreePush();
                ImGui.TreePop();
                ImGui.TreePop();
                Assert.False(ImGui.CollapsingHeader("h"));
                Assert.True(ImGui.CollapsingHeader("h2", ImGuiTreeNodeFlags.DefaultOpen)); // pushes nothing
                var visible = false;
                Assert.False(ImGui.CollapsingHeader("h3", ref visible, ImGuiTreeNodeFlags.DefaultOpen));
                visible = true;
                Assert.True(ImGui.CollapsingHeader("h4", ref visible, ImGuiTreeNodeFlags.DefaultOpen));
            });
            // A 13 px font: the spacing takes its size; the title bar is 19 px high, so the first
            // node lies at (8, 27), 13 px high, and a click on it opens it.
            UseFont(13, 7);
            Frame(() =>
            {
                Assert.Equal(21f, ImGui.GetTreeNodeToLabelSpacing());
                Click(new Vector2(9, 28));
                Assert.True(ImGui.TreeNode("closed"));
                ImGui.TreePop();
            });
        }

        [Fact]
        public void SetNextItemOpenOnceAndAlways()
        {
            Frame(() => Assert.False(ImGui.TreeNode("n")));
            Frame(() =>
            {
                ImGui.SetNextItemOpen(true, ImGuiCond.Once);
                Assert.True(ImGui.TreeNode("n"));
                ImGui.TreePop();
            });
            Frame(() =>
            {
                ImGui.SetNextItemOpen(false, ImGuiCond.Once); // the node has a state now: no effect
                Assert.True(ImGui.TreeNode("n"));
                ImGui.TreePop();
            });
            Frame(() =>
            {
                ImGui.SetNextItemOpen(false, ImGuiCond.Always);
                Assert.False(ImGui.TreeNode("n"));
            });
            Frame(() => Assert.False(ImGui.TreeNode("n"))); // the state is kept
        }

        [Fact]
        public void SelectablesAndListBoxes()
        {
            var calls = 0;
            var names = new[] { Marshal.StringToHGlobalAnsi("one"), Marshal.StringToHGlobalAnsi("two") };
            ImItemsGetterHandler getter = (data, idx, out_text) =>
            {
                calls++;
                *out_text = (sbyte*) names[idx];
                return true;
            };
            Frame(() =>
            {
                Assert.False(ImGui.Selectable("plain")); // at (8, 14), no size without a font
                var selected = false;
                Click(new Vector2(9, 19));
                Assert.True(ImGui.Selectable("s", ref selected, ImGuiSelectableFlags.None, new Vector2(50, 10))); // at (8, 18)
                Assert.True(selected);
                var current = 1;
                Assert.False(ImGui.ListBox("items", ref current, new[] { "a", "b", "c" }, 3));
                Assert.False(ImGui.ListBox("getter", ref current, getter, IntPtr.Zero, 2));
                Assert.Equal(1, current);
                Assert.True(ImGui.BeginListBox("box"));
                ImGui.EndListBox();
            });
            Assert.Equal(2, calls); // each item's text
            foreach (var name in names)
                Marshal.FreeHGlobal(name);
        }

        [Fact]
        public void PlotsAndValuesTakeTheirRows()
        {
            var values = new[] { 1f, 3f, 2f };
            ImValuesGetterHandler getter = (data, idx) => values[idx];
            Frame(() =>
            {
                ImGui.Value("b", true); // each 0 high without a font: the rows end at y 30
                ImGui.Value("i", -3);
                ImGui.Value("u", 3u);
                ImGui.Value("f", 0.5f, "%.1f");
                ImGui.PlotLines("lines", ref values[0], 3, 0, null, float.MaxValue, float.MaxValue, new Vector2(0, 40)); // at (8, 30)
                Click(new Vector2(9, 75));
                Assert.True(ImGui.Button("below")); // at (8, 74)
                ImGui.PlotHistogram("histogram", ref values[0], 3);
                ImGui.PlotLines("getter", getter, IntPtr.Zero, 3);
                ImGui.PlotHistogram("getter histogram", getter, IntPtr.Zero, 3);
            });
        }
    }
}

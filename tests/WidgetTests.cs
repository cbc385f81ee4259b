// Buttons, images, progress bar, sliders, inputs, colour widgets, trees, selectables, list boxes,
// plots and values (layout and clicks as WindowFrameFixture describes).
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    public unsafe class WidgetTests : WindowFrameFixture
    {
        [Fact]
        public void ButtonsImagesProgressBar() => Frame(() =>
        {
            var texture = (IntPtr) 42;
            Assert.False(ImGui.Button("untouched")); // at (8, 14), 8x6
            ImGui.Image(texture, new Vector2(20, 20));
            Click(new Vector2(9, 49));
            Assert.True(ImGui.Button("B")); // at (8, 48)
            Click(new Vector2(9, 59));
            Assert.True(ImGui.ImageButton(texture, new Vector2(10, 10))); // at (8, 58), 18x16 with the frame padding
            ImGui.ProgressBar(0.5f); // 6 high
            Click(new Vector2(9, 89));
            Assert.True(ImGui.Button("after"));
        });

        // Sliders, inputs and colour editors (one path) return false and leave the values as they are.
        [Fact]
        public void EditorsKeepValuesUntilEdited() => Frame(() =>
        {
            Click(new Vector2(9, 15));
            Assert.True(ImGui.ColorButton("button", new Vector4(1, 0, 0, 1))); // at (8, 14), 6x6
            var text = stackalloc char[8];
            text[0] = 'h';
            float f = 0.25f;
            int i = 3, min = 0, max = 10;
            double d = 2.5;
            var floats = new float[] { 0.1f, 0.2f, 0.3f, 1 };
            var ints = new[] { 1, 2, 3, 4 };
            var reference = new float[4];
            IntPtr p = (IntPtr) (&i), pmin = (IntPtr) (&min), pmax = (IntPtr) (&max);
            var size = new Vector2(20, 80);
            ImGui.SetColorEditOptions(ImGuiColorEditFlags.Float | ImGuiColorEditFlags.PickerHueWheel);
            Assert.False(ImGui.VSliderFloat("vf", size, ref f, 0, 1) | ImGui.VSliderInt("vi", size, ref i, 0, 10)
                | ImGui.SliderScalar("s", ImGuiDataType.S32, p, pmin, pmax) | ImGui.SliderScalarN("sn", ImGuiDataType.S32, p, 1, pmin, pmax)
                | ImGui.VSliderScalar("vs", size, ImGuiDataType.S32, p, pmin, pmax)
                | ImGui.InputText("t", text, 16, ImGuiInputTextFlags.CallbackAlways, _ => 0) | ImGui.InputTextMultiline("m", text, 16)
                | ImGui.InputTextWithHint("h", "hint", text, 16) | ImGui.InputFloat("f", ref f, 0.5f) | ImGui.InputFloat2("f2", floats.AsSpan(0, 2))
                | ImGui.InputFloat3("f3", floats.AsSpan(0, 3)) | ImGui.InputFloat4("f4", floats) | ImGui.InputInt("i", ref i)
                | ImGui.InputInt2("i2", ints.AsSpan(0, 2)) | ImGui.InputInt3("i3", ints.AsSpan(0, 3)) | ImGui.InputInt4("i4", ints)
                | ImGui.InputDouble("d", ref d) | ImGui.InputScalar("s", ImGuiDataType.S32, p) | ImGui.InputScalarN("sn", ImGuiDataType.Float, (IntPtr) (&f), 1)
                | ImGui.ColorEdit3("e3", floats.AsSpan(0, 3)) | ImGui.ColorEdit4("e4", floats, ImGuiColorEditFlags.AlphaBar)
                | ImGui.ColorPicker3("p3", floats.AsSpan(0, 3)) | ImGui.ColorPicker4("p4", floats) | ImGui.ColorPicker4("p4r", floats, 0, ref reference[0]));
            Assert.Equal(('h', 0.25f, 3, 2.5, 1f, 4), (text[0], f, i, d, floats[3], ints[3]));
        });

        [Fact]
        public void TreesAndCollapsingHeaders()
        {
            Frame(() =>
            {
                Assert.Equal(8f, ImGui.GetTreeNodeToLabelSpacing()); // no font: the frame padding twice
                Assert.False(ImGui.TreeNode("closed") | ImGui.TreeNode("id", "text") | ImGui.TreeNode((IntPtr) 1, "p") | ImGui.CollapsingHeader("h")
                    | ImGui.TreeNodeV((IntPtr) 3, "v", IntPtr.Zero) | ImGui.TreeNodeExV((IntPtr) 4, 0, "v", IntPtr.Zero));
                var open = ImGuiTreeNodeFlags.DefaultOpen;
                ImGui.SetNextItemOpen(true); // for the next node: a null va_list is no arguments
                Assert.True(ImGui.TreeNodeV("v", "100%%", IntPtr.Zero) & ImGui.TreeNodeEx("open", open) & ImGui.TreeNodeEx("leaf", ImGuiTreeNodeFlags.Leaf)
                    & ImGui.TreeNodeEx("id2", open, "text") & ImGui.TreeNodeEx((IntPtr) 2, open, "p") & ImGui.TreeNodeExV("vx", open, "v", IntPtr.Zero));
                for (var i = 0; i < 6; i++)
                    ImGui.TreePop();
                ImGui.SetNextItemOpen(true);
                Assert.True(ImGui.TreeNode("x"));
                ImGui.TreePop();
                ImGui.TreePush("pushed");
                Assert.False(ImGui.TreeNode("x")); // another id seed: another node
                ImGui.TreePush();
                ImGui.TreePop();
                ImGui.TreePop();
                var visible = false;
                Assert.False(ImGui.CollapsingHeader("h3", ref visible, open));
                visible = true;
                Assert.True(ImGui.CollapsingHeader("h2", open) & ImGui.CollapsingHeader("h4", ref visible, open)); // they push nothing
            });
            UseFont(13, 7);
            Frame(() => Assert.Equal(21f, ImGui.GetTreeNodeToLabelSpacing())); // the font's size and the padding
        }

        [Fact]
        public void SetNextItemOpenOnceAndAlways()
        {
            void Node(bool expected, ImGuiCond cond = 0, bool open = false) => Frame(() =>
            {
                if (cond != 0)
                    ImGui.SetNextItemOpen(open, cond);
                Assert.Equal(expected, ImGui.TreeNode("n"));
                if (expected)
                    ImGui.TreePop();
            });
            Node(false);
            Node(true, ImGuiCond.Once, true);
            Node(true, ImGuiCond.Once, false); // the node has a state now: no effect
            Node(false, ImGuiCond.Always, false);
            Node(false); // the state is kept
        }

        [Fact]
        public void SelectablesAndListBoxes()
        {
            var calls = 0;
            var name = Marshal.StringToHGlobalAnsi("item");
            ImItemsGetterHandler getter = (data, idx, out_text) => { *out_text = (sbyte*) name; return ++calls > 0; };
            Frame(() =>
            {
                Assert.False(ImGui.Selectable("plain")); // no size without a font
                var selected = false;
                Click(new Vector2(9, 19));
                Assert.True(ImGui.Selectable("s", ref selected, ImGuiSelectableFlags.None, new Vector2(50, 10)) && selected); // at (8, 18)
                var current = 1;
                Assert.False(ImGui.ListBox("items", ref current, new[] { "a", "b", "c" }, 3) | ImGui.ListBox("getter", ref current, getter, IntPtr.Zero, 2));
                Assert.True(current == 1 && ImGui.BeginListBox("box"));
                ImGui.EndListBox();
            });
            Assert.Equal(2, calls); // each item's text
            Marshal.FreeHGlobal(name);
        }

        [Fact]
        public void PlotsAndValuesTakeTheirRows()
        {
            var values = new[] { 1f, 3f, 2f };
            ImValuesGetterHandler getter = (data, idx) => values[idx];
            Frame(() =>
            {
                ImGui.Value("b", true); // 0 high without a font: the four rows end at y 30
                ImGui.Value("i", -3);
                ImGui.Value("u", 3u);
                ImGui.Value("f", 0.5f, "%.1f");
                ImGui.PlotLines("lines", ref values[0], 3, 0, null, float.MaxValue, float.MaxValue, new Vector2(0, 40));
                Click(new Vector2(9, 75));
                Assert.True(ImGui.Button("below")); // at (8, 74)
                ImGui.PlotHistogram("histogram", ref values[0], 3);
                ImGui.PlotLines("getter", getter, IntPtr.Zero, 3);
                ImGui.PlotHistogram("getter histogram", getter, IntPtr.Zero, 3);
            });
        }
    }
}

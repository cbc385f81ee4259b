// Buttons, images, progress bar, sliders, inputs, colour widgets, trees, selectables, list boxes,
// plots, values and the list clipper (layout and clicks as WindowFrameFixture describes).
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    public unsafe class WidgetTests : WindowFrameFixture
    {
        [Fact]
        public void ButtonsImagesProgressBar()
        {
            var texture = (IntPtr) 42;
            bool[] Pressed(Vector2 click)
            {
                var pressed = new bool[3];
                Frame(() =>
                {
                    pressed[0] = ImGui.Button("B"); // at (8, 14), 8x6
                    ImGui.Image(texture, new Vector2(20, 20));
                    pressed[1] = ImGui.ImageButton(texture, new Vector2(10, 10)); // at (8, 48), 18x16 with the frame padding
                    ImGui.ProgressBar(0.5f); // 6 high
                    pressed[2] = ImGui.Button("after"); // at (8, 78)
                }, click);
                return pressed;
            }
            Assert.Equal(new[] { true, false, false }, Pressed(new Vector2(9, 15)));
            Assert.Equal(new[] { false, true, false }, Pressed(new Vector2(9, 49)));
            Assert.Equal(new[] { false, false, true }, Pressed(new Vector2(9, 79)));
        }

        // Sliders, text inputs and colour editors take their rows: without a font a frame is 6 px
        // high, a vertical slider or a sized input takes its size and a picker (16 font heights) none.
        [Fact]
        public void EditorsTakeTheirRows()
        {
            bool[] Pressed(Vector2 click)
            {
                var pressed = new bool[2];
                Frame(() =>
                {
                    pressed[0] = ImGui.ColorButton("button", new Vector4(1, 0, 0, 1)); // at (8, 14), 6x6
                    float f = 0.25f;
                    int i = 3, min = 0, max = 10;
                    IntPtr p = (IntPtr) (&i), pmin = (IntPtr) (&min), pmax = (IntPtr) (&max);
                    var size = new Vector2(20, 80);
                    ImGui.VSliderFloat("vf", size, ref f, 0, 1);
                    ImGui.VSliderInt("vi", size, ref i, 0, 10);
                    ImGui.VSliderScalar("vs", size, ImGuiDataType.S32, p, pmin, pmax);
                    ImGui.SliderScalar("s", ImGuiDataType.S32, p, pmin, pmax); // at (8, 276)
                    ImGui.SliderScalarN("sn", ImGuiDataType.S32, p, 1, pmin, pmax);
                    var text = stackalloc char[8];
                    ImGui.InputTextMultiline("m", text, 16, new Vector2(50, 30)); // at (8, 296)
                    ImGui.InputTextWithHint("h", "hint", text, 16);
                    var floats = new float[] { 0.1f, 0.2f, 0.3f, 1 };
                    var reference = new float[4];
                    ImGui.SetColorEditOptions(ImGuiColorEditFlags.Float | ImGuiColorEditFlags.PickerHueWheel);
                    ImGui.ColorEdit3("e3", floats.AsSpan(0, 3)); // at (8, 340)
                    ImGui.ColorEdit4("e4", floats, ImGuiColorEditFlags.AlphaBar);
                    ImGui.ColorPicker3("p3", floats.AsSpan(0, 3)); // at (8, 360)
                    ImGui.ColorPicker4("p4", floats);
                    ImGui.ColorPicker4("p4r", floats, 0, ref reference[0]);
                    pressed[1] = ImGui.Button("below"); // at (8, 372)
                }, click);
                return pressed;
            }
            Assert.Equal(new[] { true, false }, Pressed(new Vector2(9, 15)));
            Assert.Equal(new[] { false, true }, Pressed(new Vector2(9, 373)));
        }

        // A click makes a text input active: the typed characters go to the end of its buffer (while
        // they fit), each passed to the char filter first; the callback gets its data after the edit
        // and each frame, and its edits land in the buffer. A click elsewhere ends the input.
        [Fact]
        public void TextInputTakesTypedCharacters()
        {
            UseFont(); // the input at (8, 27), 19 px high
            var buf = new byte[8];
            "ab"u8.CopyTo(buf);
            var seen = new List<(ImGuiInputTextFlags, char, string)>();
            var sizeAndUserData = (0, IntPtr.Zero);
            ImGuiInputTextCallback callback = data =>
            {
                var d = (ImGuiInputTextCallbackData.__Internal*) data;
                sizeAndUserData = (d->BufSize, d->UserData);
                seen.Add((d->EventFlag, (char) d->EventChar, Marshal.PtrToStringUTF8(d->Buf, d->BufTextLen)));
                if (d->EventFlag == ImGuiInputTextFlags.CallbackEdit)
                    ImGuiInputTextCallbackData.__CreateInstance(data).DeleteChars(0, 1);
                return d->EventChar == 'x' ? 1 : 0;
            };
            var flags = ImGuiInputTextFlags.CallbackCharFilter | ImGuiInputTextFlags.CallbackEdit | ImGuiInputTextFlags.CallbackAlways;
            var changed = false;
            void Input(Vector2? click = null) => Frame(() =>
            {
                fixed (byte* b = buf)
                    changed = ImGui.InputText("t", (char*) b, (nuint) buf.Length, flags, callback, 42);
            }, click);
            string Text() => System.Text.Encoding.UTF8.GetString(buf, 0, Array.IndexOf(buf, (byte) 0));

            io.AddInputCharactersUTF8("z");
            Input(); // nobody clicked it
            Input(new Vector2(9, 28));
            Assert.Equal((false, "ab"), (changed, Text()));
            io.AddInputCharactersUTF8("cxdéfg");
            Input();
            Assert.Equal((true, "bcdéf"), (changed, Text()));
            var filter = ImGuiInputTextFlags.CallbackCharFilter;
            Assert.Equal(new[]
            {
                (ImGuiInputTextFlags.CallbackAlways, '\0', "ab"), // the frame it was clicked
                (filter, 'c', "ab"), (filter, 'x', "abc"), (filter, 'd', "abc"), (filter, 'é', "abcd"), (filter, 'f', "abcdé"), (filter, 'g', "abcdéf"),
                (ImGuiInputTextFlags.CallbackEdit, '\0', "abcdéf"), (ImGuiInputTextFlags.CallbackAlways, '\0', "bcdéf"),
            }, seen);
            Assert.Equal((8, (IntPtr) 42), sizeAndUserData);
            Input(new Vector2(9, 100));
            io.AddInputCharacter('h');
            Input();
            Assert.Equal((false, "bcdéf"), (changed, Text()));
            Assert.Equal(9, seen.Count);
            GC.KeepAlive(callback);
        }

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
            UseFont();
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
            UseFont(); // items from (8, 27), 13 px high
            var calls = 0;
            var name = Marshal.StringToHGlobalAnsi("item");
            ImItemsGetterHandler getter = (data, idx, out_text) => { *out_text = (sbyte*) name; return ++calls > 0; };
            var selected = false;
            var current = 0;
            var pressed = (false, false);
            void Items(Vector2 click) => Frame(() =>
            {
                pressed = (ImGui.Selectable("s", ref selected, ImGuiSelectableFlags.None, new Vector2(50, 10)), // at (8, 27)
                           ImGui.ListBox("items", ref current, new[] { "a", "b", "c" }, 3)); // its items from (16, 49), 17 px apart
                ImGui.ListBox("getter", ref current, getter, IntPtr.Zero, 2);
                ImGui.BeginListBox("box");
                ImGui.EndListBox();
            }, click);
            Items(new Vector2(9, 28));
            Assert.Equal((true, false), pressed);
            Assert.True(selected);
            Items(new Vector2(17, 84));
            Assert.Equal((false, true), pressed);
            Assert.Equal(2, current);
            Assert.Equal(2 * 4, calls); // each item's text, in each of the four frames
            Marshal.FreeHGlobal(name);
        }

        [Fact]
        public void PlotsAndValuesTakeTheirRows()
        {
            var values = new[] { 1f, 3f, 2f };
            ImValuesGetterHandler getter = (data, idx) => values[idx];
            var pressed = false;
            Frame(() =>
            {
                ImGui.Value("b", true); // 0 high without a font: the four rows end at y 30
                ImGui.Value("i", -3);
                ImGui.Value("u", 3u);
                ImGui.Value("f", 0.5f, "%.1f");
                ImGui.PlotLines("lines", ref values[0], 3, 0, null, float.MaxValue, float.MaxValue, new Vector2(0, 40));
                pressed = ImGui.Button("below"); // at (8, 74)
                ImGui.PlotHistogram("histogram", ref values[0], 3);
                ImGui.PlotLines("getter", getter, IntPtr.Zero, 3);
                ImGui.PlotHistogram("getter histogram", getter, IntPtr.Zero, 3);
            }, new Vector2(9, 75));
            Assert.True(pressed);
        }

        // With an item height, a clipper in a window at the top of the display shows the items down
        // to the display's bottom and the forced ones, the cursor past the items it skips.
        [Fact]
        public void ClipperShowsTheVisibleItems()
        {
            var shown = new List<(int, int)>();
            var pressed = new List<int>();
            void Items(Vector2 click) => Frame(() =>
            {
                shown.Clear();
                pressed.Clear();
                using var clipper = new ImGuiListClipper();
                clipper.Begin(1000, 20);
                clipper.ForceDisplayRangeByIndices(990, 991);
                while (clipper.Step)
                {
                    shown.Add((clipper.DisplayStart, clipper.DisplayEnd));
                    for (var i = clipper.DisplayStart; i < clipper.DisplayEnd; i++)
                        if (ImGui.Button($"##{i}", new Vector2(10, 16))) // item i at (8, 14 + 20 i)
                            pressed.Add(i);
                }
                if (ImGui.Button("after"))
                    pressed.Add(-1);
            }, click);
            Items(new Vector2(9, 15 + 20 * 990));
            Assert.Equal(new[] { (0, 30), (990, 991) }, shown);
            Assert.Equal(new[] { 990 }, pressed);
            Items(new Vector2(9, 15 + 20 * 1000));
            Assert.Equal(new[] { -1 }, pressed);
        }
    }
}

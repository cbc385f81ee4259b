// Fonts: the atlas, a font's measuring and rendering, the glyph-ranges builder and text into draw
// lists; then the rules (fallback glyph, wrap width, custom-rect UVs, compressed input, a missing file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// Each test runs against its own atlas and a context created on that atlas. xUnit builds a new
    /// instance for every test and calls Dispose afterwards, so fonts and settings never carry over
    /// from one test to the next.
    /// </summary>
    public unsafe class FontTests : IDisposable
    {
        /// <summary>
        /// Absolute path to a system font file. Every test that loads it needs the file to exist at
        /// exactly this location.
        /// </summary>
        private const string DejaVu = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        /// <summary>
        /// Packed 32-bit colour with all four bytes at 0xFF, used as the text colour.
        /// </summary>
        private const uint White = 0xFFFFFFFF;
        private readonly ImFontAtlas atlas = new ImFontAtlas();
        private readonly IntPtr context;

        public FontTests()
        {
            // The context is created on the test's atlas, so fonts added to the atlas become the
            // context's fonts.
            context = ImGui.CreateContext(atlas);
            ImGui.GetIO().DisplaySize = new Vector2(800, 600);
        }

        public void Dispose()
        {
            // The context is destroyed first, while the atlas it was created with still exists.
            ImGui.DestroyContext(context);
            atlas.Dispose();
        }

        /// <summary>
        /// Dereferences the native glyph behind FindGlyph's result and returns a copy of it. This
        /// lets the tests read raw fields such as the codepoint bits, advance, quad corners and
        /// UVs. For a character the font lacks, FindGlyph gives the fallback glyph.
        /// </summary>
        private static ImFontGlyph.__Internal Glyph(ImFont font, char c) => *(ImFontGlyph.__Internal*) font.FindGlyph(c).__Instance;

        /// <summary>
        /// Builds a standalone draw list on the context's shared data. ResetForNewFrame puts the
        /// list in its per-frame starting state before anything is appended.
        /// </summary>
        private static ImDrawList NewList()
        {
            var dl = new ImDrawList(ImGui.GetDrawListSharedData());
            dl.ResetForNewFrame();
            return dl;
        }

        [Fact]
        public void AtlasBuildsTextureFromTtf()
        {
            // Adding a font only registers it; glyphs and the texture are produced later by Build.
            var font = atlas.AddFontFromFileTTF(DejaVu, 18);
            Assert.False(atlas.IsBuilt());
            Assert.True(atlas.Build());
            Assert.True(atlas.IsBuilt() && font.IsLoaded);
            // The debug name combines the file name with the pixel size.
            Assert.Equal("DejaVuSans.ttf, 18px", font.DebugName);
            Assert.Equal(18, font.FontSize);

            byte* pixels;
            int width = 0, height = 0, bpp = 0;
            // In alpha-8 form there is one byte per pixel, so bpp must be 1.
            atlas.GetTexDataAsAlpha8(&pixels, ref width, ref height, ref bpp);
            Assert.True(width >= 512 && height > 0 && bpp == 1);
            var a = Glyph(font, 'A');
            // The codepoint sits above the glyph's two low flag bits, so shifting right by 2
            // recovers it.
            Assert.Equal('A', (int) (a.ColoredVisibleCodepoint >> 2));
            Assert.True(a.AdvanceX > 5 && a.X1 > a.X0 && a.U1 > a.U0 && a.U1 <= 1 && a.V1 <= 1);
            // Scales the glyph's UV rectangle to pixel rows and columns and sums the alpha inside
            // it. For example, U0 = 0.1 in a 512-wide texture starts at column 51. A nonzero sum
            // shows that the glyph was rasterized into its own rect.
            long ink = 0;
            for (var y = (int) (a.V0 * height); y < (int) (a.V1 * height); y++)
                for (var x = (int) (a.U0 * width); x < (int) (a.U1 * width); x++)
                    ink += pixels[y * width + x];
            Assert.True(ink > 0);

            byte* rgba;
            // The RGBA conversion keeps coverage in the fourth byte of each pixel. The loop
            // samples every 97th pixel and compares it with the alpha-8 data.
            atlas.GetTexDataAsRGBA32(&rgba, ref width, ref height, ref bpp);
            Assert.Equal(4, bpp);
            for (var i = 0; i < width * height; i += 97)
                Assert.Equal(pixels[i], rgba[i * 4 + 3]);

            // Freeing the pixel data leaves TexReady set.
            atlas.ClearTexData();
            Assert.True(atlas.TexReady);
            // Clear drops every font as well as the built state.
            atlas.Clear();
            Assert.Equal(0, atlas.Fonts.Size);
            Assert.False(atlas.IsBuilt());
        }

        [Fact]
        public void FontMeasuresAndRendersText()
        {
            var font = atlas.AddFontFromFileTTF(DejaVu, 20);
            atlas.Build();
            float Advance(char c) => font.GetCharAdvance(c);
            // The arguments are size, max width, wrap width and text. Width is taken from the
            // widest line, here "there"; height is two lines of 20 px, which gives 40.
            var size = font.CalcTextSizeA(20, float.MaxValue, 0, "Hi\nthere");
            Assert.Equal(Advance('t') + Advance('h') + 2 * Advance('e') + Advance('r'), size.X, 3);
            Assert.Equal(40, size.Y);
            // Measuring at 40 px gives exactly twice the 20 px advance, so glyph metrics scale
            // linearly with size.
            Assert.Equal(2 * Advance('H'), font.CalcTextSizeA(40, float.MaxValue, 0, "H").X, 3);

            // Rendered into the caller's draw list: one quad per visible glyph (not the space).
            var dl = NewList();
            var clip = new Vector4(0, 0, 800, 600);
            // The start x is floored, so 10.7 places the first glyph at x = 10 + X0.
            font.RenderText(ref dl, 20, new Vector2(10.7f, 20), White, clip, "a b", null);
            // "a b" yields two quads of 4 vertices and 6 indices each, because the space emits no
            // geometry.
            Assert.Equal(8, dl.VtxBuffer.Size);
            Assert.Equal(12, dl.IdxBuffer.Size);
            var a = Glyph(font, 'a');
            Assert.Equal(new Vector2(10 + a.X0, 20 + a.Y0), dl.VtxBuffer[0].Pos);
            // Vertex 2 of a quad is the bottom-right corner, carrying (U1, V1).
            Assert.Equal(new Vector2(a.U1, a.V1), dl.VtxBuffer[2].Uv);
            // The 'b' quad starts after the advances of 'a' and the space.
            Assert.Equal(10 + Advance('a') + Advance(' ') + Glyph(font, 'b').X0, dl.VtxBuffer[4].Pos.X, 3);
            // RenderChar appends one more quad to the same list, raising the vertex count from 8
            // to 12.
            font.RenderChar(ref dl, 20, new Vector2(0, 0), White, 'c');
            Assert.Equal(12, dl.VtxBuffer.Size);

            // A glyph added by hand is found once the lookup table is rebuilt; a remap shows another's glyph.
            font.AddGlyph(null, 0x2603, 0, 0, 10, 10, 0, 0, 0.1f, 0.1f, 11);
            // Before BuildLookupTable the new codepoint still resolves through the fallback, so
            // its advance equals that of '?'.
            Assert.Equal(Advance('?'), Advance('\u2603'));
            font.BuildLookupTable();
            Assert.Equal(11, Advance('\u2603'));
            // Use is tracked here on 4096-codepoint blocks. The block holding 0x2603 is now marked
            // used, while the next block is not.
            Assert.False(font.IsGlyphRangeUnused(0x2000, 0x2FFF));
            Assert.True(font.IsGlyphRangeUnused(0x3000, 0x3FFF));
            // The remap takes effect without another BuildLookupTable: 'x' now reports the added
            // glyph's advance of 11.
            font.AddRemapChar('x', '\u2603');
            Assert.Equal(11, Advance('x'));
        }

        [Fact]
        public void BuilderBuildsRanges()
        {
            using var builder = new ImFontGlyphRangesBuilder();
            // AddText decodes the UTF-8 text and sets one bit per codepoint: c, a, b and é.
            builder.AddText("cab\u00e9");
            builder.AddChar('d');
            var extra = new ushort[] { 0x400, 0x40F, 0 };
            // Passing a ref to the first element hands the native side a pointer to the (first,
            // last) pairs, and the trailing 0 ends the list.
            builder.AddRanges(ref extra[0]);
            builder.SetBit((nuint) 0x2603);
            // Setting é does not set plain 'e', because bits are kept per exact codepoint.
            Assert.True(builder.GetBit((nuint) 0xE9) && !builder.GetBit((nuint) 'e'));
            var ranges = default(ImVector<ushort>);
            builder.BuildRanges(ref ranges);
            // BuildRanges merges runs of set bits into inclusive pairs. For example, a, b, c and d
            // become ('a', 'd'), a lone codepoint becomes an equal pair, and a 0 closes the list.
            Assert.Equal(new ushort[] { 'a', 'd', 0xE9, 0xE9, 0x400, 0x40F, 0x2603, 0x2603, 0 }, ToArray(ranges));
            // A copy takes the bits and leaves the source as it was.
            using var copy = new ImFontGlyphRangesBuilder(builder);
            copy.AddChar('z');
            Assert.True(builder.GetBit((nuint) 'a') && copy.GetBit((nuint) 'a') && copy.GetBit((nuint) 'z') && !builder.GetBit((nuint) 'z'));
        }

        /// <summary>
        /// Copies the vector element by element through its indexer into a managed array.
        /// </summary>
        private static ushort[] ToArray(ImVector<ushort> v)
        {
            var result = new ushort[v.Size];
            for (var i = 0; i < v.Size; i++)
                result[i] = v[i];
            return result;
        }

        [Fact]
        public void DrawListAddsText()
        {
            // The built-in default font is 13 px.
            var font = atlas.AddFontDefault();
            Assert.True(atlas.Build());
            Assert.Equal(13, font.FontSize);
            // NewFrame sets the current font and size that the font-less AddText overload reads
            // from the shared data.
            ImGui.NewFrame();
            var dl = NewList();
            dl.AddText(new Vector2(5, 5), White, "abc");
            // "abc" gives three quads of 4 vertices each.
            Assert.Equal(12, dl.VtxBuffer.Size);
            Assert.Equal(new Vector2(5 + Glyph(font, 'a').X0, 5 + Glyph(font, 'a').Y0), dl.VtxBuffer[0].Pos);

            // With a font and no fine clip rect the text is drawn; a fine clip rect cuts the quads
            // to it.
            dl.AddText(font, 26, new Vector2(0, 100), White, "ab");
            Assert.Equal(20, dl.VtxBuffer.Size);
            // Vertex 14 is the bottom-right corner of the 'a' quad, vertices 12 to 15. At 26 px
            // the 13 px font scales by 2, so its y is 100 + 2 × Y1.
            Assert.Equal(2 * Glyph(font, 'a').Y1, dl.VtxBuffer[14].Pos.Y - 100, 3);
            // The last argument is a CPU-side clip rect ending at x = 9. A glyph starting past it
            // adds no quad and a quad crossing it is cut, so only 8 vertices are added. The second
            // quad's bottom-right vertex, index 26, ends exactly at x = 9.
            dl.AddText(font, 13, new Vector2(0, 200), White, "abc", null, 0, new Vector4(0, 0, 9, 600));
            Assert.Equal(28, dl.VtxBuffer.Size);
            Assert.Equal(9, dl.VtxBuffer[26].Pos.X);
            // Ends the frame opened above.
            ImGui.Render();
        }

        [Fact]
        public void FallbackGlyph()
        {
            var font = atlas.AddFontFromFileTTF(DejaVu, 16);
            atlas.Build();
            // The CJK codepoint is not among the font's loaded glyphs, and the no-fallback lookup
            // returns null.
            Assert.Null(font.FindGlyphNoFallback('\u4e00'));
            // FindGlyph returns the very same native glyph as '?', which compares equal by
            // pointer.
            Assert.Equal(font.FindGlyph('?').__Instance, font.FindGlyph('\u4e00').__Instance);
            Assert.Equal(font.GetCharAdvance('?'), font.GetCharAdvance('\u4e00'));
            // Distinct characters have distinct glyph pointers, so the equality above is not
            // trivially true.
            Assert.NotEqual(font.FindGlyph('?').__Instance, font.FindGlyph('A').__Instance);
        }

        [Fact]
        public void WrapWidth()
        {
            var font = atlas.AddFontFromFileTTF(DejaVu, 16);
            atlas.Build();
            var one = font.CalcTextSizeA(16, float.MaxValue, 0, "hello world");
            var hello = font.CalcTextSizeA(16, float.MaxValue, 0, "hello").X;
            // A wrap width one pixel short of the single-line width forces a break at the blank,
            // giving two 16 px lines.
            var wrapped = font.CalcTextSizeA(16, float.MaxValue, one.X - 1, "hello world");
            Assert.Equal(32, wrapped.Y);
            // The wrapped width is the wider of the two words; the blank at the break adds
            // nothing.
            Assert.Equal(Math.Max(hello, font.CalcTextSizeA(16, float.MaxValue, 0, "world").X), wrapped.X);
            // A word wider than the wrap width breaks inside it.
            var hel = font.CalcTextSizeA(16, float.MaxValue, 0, "hel").X;
            // A wrap width of "hel" plus one fits "hel" but not "hell", so the word splits after
            // "hel". The result is two lines as wide as "hel".
            Assert.Equal(new Vector2(hel, 32), font.CalcTextSizeA(16, float.MaxValue, hel + 1, "hello"));

            // Measuring stops before the character that would reach max_width.
            // The caller's remaining pointer receives where it stopped.
            char* rest = null;
            // The max width allows "hello " plus one pixel. Adding 'w' would exceed it, so
            // measuring stops before 'w'.
            var cut = font.CalcTextSizeA(16, hello + font.GetCharAdvance(' ') + 1, 0, "hello world", null, &rest);
            Assert.Equal(hello + font.GetCharAdvance(' '), cut.X, 3);
            Assert.True(rest != null);

            // The wrap position: the text after the last word that fits (the blank goes with the break).
            var quick = font.CalcTextSizeA(16, float.MaxValue, 0, "The quick").X;
            // The arguments are scale, text, end and wrap width. The returned text begins at the
            // blank after "quick", the last word that fits.
            Assert.Equal(" brown fox jumps over the lazy dog", font.CalcWordWrapPositionA(1, "The quick brown fox jumps over the lazy dog", null, quick + 1));
        }

        [Fact]
        public void CustomRectUVs()
        {
            var font = atlas.AddFontFromFileTTF(DejaVu, 16);
            // Returns an index into the atlas's custom rects for a 10 by 5 pixel area.
            var regular = atlas.AddCustomRectRegular(10, 5);
            // The arguments are font, codepoint, width 12, height 13, advance 14 and glyph offset
            // (1, 2). After Build the rect becomes a glyph of the font.
            var glyph = atlas.AddCustomRectFontGlyph(font, 0x2605, 12, 13, 14, new Vector2(1, 2));
            atlas.Build();
            var rect = atlas.GetCustomRectByIndex(regular);
            var r = (ImFontAtlasCustomRect.__Internal*) rect.__Instance;
            // The native atlas supplies TexWidth and TexHeight, which have no wrapper here.
            var native = (ImFontAtlas.__Internal*) atlas.__Instance;
            Vector2 min = default, max = default;
            atlas.CalcCustomRectUV(rect, ref min, ref max);
            // UVs are pixel coordinates divided by the texture size. For example, X = 100 in a
            // 512-wide texture gives 0.1953.
            Assert.Equal(new Vector2(r->X / (float) native->TexWidth, r->Y / (float) native->TexHeight), min);
            // The max corner adds the rect's width 10 and height 5 before dividing.
            Assert.Equal(new Vector2((r->X + 10) / (float) native->TexWidth, (r->Y + 5) / (float) native->TexHeight), max);
            atlas.CalcCustomRectUV(atlas.GetCustomRectByIndex(glyph), ref min, ref max);
            var star = Glyph(font, '\u2605');
            // The glyph takes its advance 14 and its X0 from the offset's x of 1. Its height
            // matches the rect's 13 rows, and its U0 and V1 equal the rect's UV corners.
            Assert.Equal((14f, 1f, 13f, min.X, max.Y), (star.AdvanceX, star.X0, star.Y1 - star.Y0, star.U0, star.V1));

            Vector2 offset = default, size = default;
            // Each span receives a min and max UV pair for the cursor's outline image and its fill
            // image.
            Span<Vector2> border = stackalloc Vector2[2], fill = stackalloc Vector2[2];
            Assert.True(atlas.GetMouseCursorTexData(ImGuiMouseCursor.Arrow, ref offset, ref size, border, fill));
            Assert.True(size.X > 0 && size.Y > 0);
            // The outline's UV width equals the cursor's pixel width divided by the texture width.
            Assert.Equal(size.X / native->TexWidth, border[1].X - border[0].X, 5);
            Assert.Equal(border[0].X, fill[0].X);
            Assert.True(fill[0].Y > border[0].Y);
            // COUNT names no cursor, so no data is returned.
            Assert.False(atlas.GetMouseCursorTexData(ImGuiMouseCursor.COUNT, ref offset, ref size, border, fill));
        }

        [Fact]
        public void CompressedInputDecodesToSameFont()
        {
            var ttf = File.ReadAllBytes(DejaVu);
            var compressed = StbCompress(ttf);
            Assert.True(compressed.Length < ttf.Length);
            var plain = atlas.AddFontFromFileTTF(DejaVu, 15);
            var data = Marshal.AllocHGlobal(compressed.Length);
            Marshal.Copy(compressed, 0, data, compressed.Length);
            // The compressed bytes are decompressed into the atlas when the font is added. That is
            // why data can be freed before Build.
            var fromCompressed = atlas.AddFontFromMemoryCompressedTTF(data, compressed.Length, 15);
            // The same compressed bytes, encoded as Base85 text, are decoded first and then
            // decompressed.
            var fromBase85 = atlas.AddFontFromMemoryCompressedBase85TTF(Base85(compressed), 15);
            compressed[compressed.Length / 2] ^= 1;
            Marshal.Copy(compressed, 0, data, compressed.Length);
            Assert.Null(atlas.AddFontFromMemoryCompressedTTF(data, compressed.Length, 15));
            Marshal.FreeHGlobal(data);
            Assert.True(atlas.Build());
            foreach (var font in new[] { fromCompressed, fromBase85 })
            {
                // Both decoded fonts must hold as many glyphs as the one loaded from the file.
                Assert.Equal(((ImFont.__Internal*) plain.__Instance)->Glyphs.Size, ((ImFont.__Internal*) font.__Instance)->Glyphs.Size);
                // Compares advance and quad edges for a few characters across the three fonts.
                foreach (var c in "Ag?~")
                    Assert.Equal((Glyph(plain, c).AdvanceX, Glyph(plain, c).X0, Glyph(plain, c).Y1), (Glyph(font, c).AdvanceX, Glyph(font, c).X0, Glyph(font, c).Y1));
            }
        }

        [Fact]
        public void MissingFile()
        {
            // A path that cannot be read yields null and adds no font to the atlas.
            Assert.Null(atlas.AddFontFromFileTTF("/nonexistent/font.ttf", 13));
            Assert.Equal(0, atlas.Fonts.Size);
        }

        // stb's compression format, greedy: literals and back references found by a 4-byte hash.
        private static byte[] StbCompress(byte[] data)
        {
            var o = new List<byte>();
            // Appends the low n bytes of v, most significant first. For example, (0x4000, 2)
            // writes 0x40 then 0x00.
            void BigEndian(long v, int n) { for (var i = n - 1; i >= 0; i--) o.Add((byte) (v >> (8 * i))); }
            // The header is a fixed signature, then the length as eight bytes (zero, then
            // data.Length), then 0x4000. The same value caps match distances below.
            BigEndian(0x57BC0000, 4); BigEndian(0, 4); BigEndian(data.Length, 4); BigEndian(0x4000, 4);
            // Maps four bytes, read as an int, to the latest position where they started. Equal
            // keys therefore mean equal bytes.
            var last = new Dictionary<int, int>();
            // start is the first byte not yet written out, and pos is the scan position.
            int start = 0, pos = 0;
            // Writes data[start..end) as runs of at most 0x800 literals. Runs up to 32 take one
            // header byte 0x20 + n − 1, and longer runs take two bytes 0x0800 + n − 1. For
            // example, 40 bytes get the header 0x08, 0x27.
            void Literals(int end)
            {
                for (int n; start < end; start += n)
                {
                    n = Math.Min(end - start, 0x800);
                    if (n <= 32) o.Add((byte) (0x20 + n - 1)); else BigEndian(0x0800 + n - 1, 2);
                    for (var i = 0; i < n; i++) o.Add(data[start + i]);
                }
            }
            // Scanning stops once fewer than four bytes remain to key on; the tail goes out as
            // literals after the loop.
            while (pos + 4 <= data.Length)
            {
                var key = BitConverter.ToInt32(data, pos);
                // Without an earlier occurrence, dist is int.MaxValue, so the match loop below
                // does not run.
                int len = 0, dist = last.TryGetValue(key, out var from) ? pos - from : int.MaxValue;
                // The current position replaces the older one, keeping future matches as near as
                // possible.
                last[key] = pos;
                // Extends the match while it stays within distance 0x4000, under 256 bytes, and
                // inside the data.
                while (dist <= 0x4000 && len < 256 && pos + len < data.Length && data[from + len] == data[pos + len])
                    len++;
                // Matches shorter than 4 bytes are not encoded; the byte is left for the next
                // literal run.
                if (len < 4) { pos++; continue; }
                // Literals pending before the match must be written out before it.
                Literals(pos);
                // Short form, for a distance up to 256 and a length up to 128: 0x80 + len − 1,
                // then dist − 1. For example, len 10 at dist 50 gives 0x89, 0x31.
                if (dist <= 256 && len <= 128) { o.Add((byte) (0x80 + len - 1)); o.Add((byte) (dist - 1)); }
                else { BigEndian(0x4000 + dist - 1, 2); o.Add((byte) (len - 1)); }
                // Positions inside the match are skipped and never keyed.
                start = pos += len;
            }
            Literals(data.Length);
            // Adler-32 of the uncompressed data: s1 sums the bytes from 1, s2 sums the running s1,
            // and both are taken modulo 65521.
            uint s1 = 1, s2 = 0;
            foreach (var b in data) { s1 = (s1 + b) % 65521; s2 = (s2 + s1) % 65521; }
            // Two closing bytes, then the checksum as s2 in the high half and s1 in the low half,
            // written big-endian.
            o.Add(0x05); o.Add(0xFA); BigEndian(s2 << 16 | s1, 4);
            return o.ToArray();
        }

        // imgui's Base85: 4 bytes (little-endian) as 5 digits, least significant first, from '#', skipping '\'.
        private static string Base85(byte[] data)
        {
            // Rounds up to a whole number of 4-byte groups, zero-filled. For example, 10 bytes
            // become 12.
            var padded = new byte[(data.Length + 3) / 4 * 4];
            data.CopyTo(padded, 0);
            var text = new System.Text.StringBuilder();
            for (var i = 0; i < padded.Length; i += 4)
                for (uint v = BitConverter.ToUInt32(padded, i), k = 0; k < 5; k++, v /= 85)
                    text.Append((char) (v % 85 + 35 >= '\\' ? v % 85 + 36 : v % 85 + 35));
            return text.ToString();
        }
    }
}

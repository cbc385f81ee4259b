// Text helpers: text filter and its ranges, text buffer, input-text callback editing.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// None of these types needs a context, so the tests use the helpers on their own.
    /// </summary>
    public unsafe class TextTests
    {
        /// <summary>
        /// Decodes the UTF-8 bytes between a begin and an end pointer, with the length taken as end
        /// − begin.
        /// </summary>
        private static string Text(IntPtr b, IntPtr e) => Marshal.PtrToStringUTF8(b, (int) ((byte*) e - (byte*) b));

        [Fact]
        public void TextFilter()
        {
            // Terms are split on commas with surrounding blanks trimmed, and empty entries are
            // dropped: " apple, -pie ,," yields "apple" and "-pie".
            using var filter = new ImGuiTextFilter(" apple, -pie ,,");
            var f = (ImGuiTextFilter.__Internal*) filter.__Instance;
            var ranges = (ImGuiTextFilter.ImGuiTextRange.__Internal*) f->Filters.Data;
            Assert.True(filter.IsActive);
            Assert.Equal(2, f->Filters.Size);
            // CountGrep counts only include terms; "-pie" is an exclude term.
            Assert.Equal(1, f->CountGrep);
            Assert.Equal("apple", Text(ranges[0].b, ranges[0].e));
            Assert.Equal("-pie", Text(ranges[1].b, ranges[1].e));
            filter.Clear();
            Assert.False(filter.IsActive);
            "x,y"u8.CopyTo(new Span<byte>(f->InputBuf, 4));
            filter.Build();
            Assert.Equal(2, f->CountGrep);
        }

        [Fact]
        public void FilterRules()
        {
            using var empty = new ImGuiTextFilter();
            // A filter with no terms passes any text.
            Assert.True(empty.PassFilter("anything"));
            using var include = new ImGuiTextFilter("App,pear");
            // Matching is case-insensitive substring search, and one include term is enough.
            Assert.True(include.PassFilter("pineapple"));
            Assert.True(include.PassFilter("PEARS"));
            Assert.False(include.PassFilter("banana"));
            using var exclude = new ImGuiTextFilter("-Pie");
            Assert.True(exclude.PassFilter("apple"));
            // An exclude term rejects any text containing it, whatever its case.
            Assert.False(exclude.PassFilter("apple PIE"));
            using var both = new ImGuiTextFilter("apple,-pie");
            Assert.False(both.PassFilter("apple pie"));
            // Once an include term exists, text matching none of them fails.
            Assert.False(both.PassFilter("cherry"));
        }

        [Fact]
        public void TextRangeSplit()
        {
            using var blank = new ImGuiTextFilter.ImGuiTextRange();
            Assert.True(blank.Empty);
            // Commas make two ranges, "a;bb;;c" and "-d", and the first one is split below.
            using var filter = new ImGuiTextFilter("a;bb;;c,-d");
            var f = (ImGuiTextFilter.__Internal*) filter.__Instance;
            // Wraps the filter's first native range without copying its text.
            using var range = new ImGuiTextFilter.ImGuiTextRange(ImGuiTextFilter.ImGuiTextRange.__CreateInstance(f->Filters.Data));
            Assert.False(range.Empty);
            // The range lies in the filter's text; split it into the filter's own vector, which the filter frees.
            range.Split(';', ref Unsafe.As<ImVector.__Internal, ImVector<ImGuiTextFilter.ImGuiTextRange>>(ref f->Filters));
            var parts = (ImGuiTextFilter.ImGuiTextRange.__Internal*) f->Filters.Data;
            Assert.Equal(4, f->Filters.Size);
            // The vector now holds exactly the four parts, replacing the two earlier ranges.
            // Unlike Build, Split keeps the empty part between ";;".
            Assert.Equal(new[] { "a", "bb", "", "c" }, new[] { 0, 1, 2, 3 }.Select(i => Text(parts[i].b, parts[i].e)));
            // A range made from a string keeps its text for as long as it lives.
            using var own = new ImGuiTextFilter.ImGuiTextRange("x;y", null);
            Assert.Equal("x;y", Marshal.PtrToStringUTF8(((ImGuiTextFilter.ImGuiTextRange.__Internal*) own.__Instance)->b));
        }

        [Fact]
        public void TextBuffer()
        {
            // EmptyString starts with a terminator, giving an empty buffer a valid C string.
            Assert.Equal('\0', ImGuiTextBuffer.EmptyString[0]);
            using var buffer = new ImGuiTextBuffer();
            Assert.True(buffer.Empty);
            Assert.Equal("", buffer.CStr);
            buffer.Reserve(64);
            // Reserve sets the capacity of the underlying byte vector to 64.
            Assert.Equal(64, ((ImGuiTextBuffer.__Internal*) buffer.__Instance)->Buf.Capacity);
            Assert.Equal("", buffer.Begin());
            buffer.Append("Hello");
            buffer.Appendfv(", world", IntPtr.Zero);
            Assert.Equal("Hello, world", buffer.Begin());
            // End points at the terminator, which reads as an empty string.
            Assert.Equal("", buffer.End());
            // Size counts the text bytes without the terminator: 12 for "Hello, world".
            Assert.Equal(12, buffer.Size);
            Assert.Equal('w', buffer[7]);
            // A copy takes the text and leaves the source as it was.
            using var copy = new ImGuiTextBuffer(buffer);
            copy.Append("!");
            Assert.Equal(("Hello, world", "Hello, world!"), (buffer.CStr, copy.CStr));
            buffer.Clear();
            Assert.True(buffer.Empty);
            Assert.Equal(0, buffer.Size);
        }

        [Fact]
        public void TextBufferRules()
        {
            using var buffer = new ImGuiTextBuffer();
            // The text is used as a format, so each "%%" becomes "%".
            buffer.Appendf("100%% sure");
            buffer.Appendfv(", %%", IntPtr.Zero);
            Assert.Equal("100% sure, %", buffer.CStr);
            buffer.Clear();
            // The binding marshals an end given as a string apart from the text, so it never ends it.
            buffer.Append("key=value", "=value");
            Assert.Equal("key=value", buffer.CStr);
            // A byte of a multi-byte character is read as its unsigned value.
            buffer.Append("\u00e9");
            // "key=value" is 9 bytes, so index 9 is the first UTF-8 byte of é, 0xC3.
            Assert.Equal((char) 0xC3, buffer[9]);
        }

        /// <summary>
        /// Allocates size bytes of unmanaged memory and copies the UTF-8 text with its terminator.
        /// Size must exceed the byte count, and the caller frees the block.
        /// </summary>
        private static IntPtr NativeText(string text, int size)
        {
            var buf = Marshal.AllocHGlobal(size);
            var bytes = System.Text.Encoding.UTF8.GetBytes(text + "\0");
            Marshal.Copy(bytes, 0, buf, bytes.Length);
            return buf;
        }

        [Fact]
        public void CallbackEditing()
        {
            var buf = NativeText("Hello world", 32);
            using var data = new ImGuiInputTextCallbackData();
            var d = (ImGuiInputTextCallbackData.__Internal*) data.__Instance;
            d->Buf = buf;
            d->BufSize = 32;
            // BufTextLen is the text's byte length without the terminator.
            d->BufTextLen = d->CursorPos = 11;
            data.SelectAll();
            Assert.True(data.HasSelection);
            // SelectAll spans 0 to BufTextLen.
            Assert.Equal((0, 11), (d->SelectionStart, d->SelectionEnd));
            data.ClearSelection();
            Assert.False(data.HasSelection);
            // Deletes 6 bytes at 5, leaving "Hello". ClearSelection had put the cursor and both
            // selection ends at 11, and deleting moves them back to 5.
            data.DeleteChars(5, 6);
            Assert.Equal((5, 5), (d->BufTextLen, d->CursorPos));
            data.InsertChars(0, ">> ");
            Assert.Equal(">> Hello", Marshal.PtrToStringUTF8(buf));
            // Inserting 3 bytes before position 5 shifts the cursor and selection end from 5 to 8.
            Assert.Equal((8, 8, 8), (d->BufTextLen, d->CursorPos, d->SelectionEnd));
            // Any edit marks the buffer dirty.
            Assert.Equal(1, d->BufDirty);
            Marshal.FreeHGlobal(buf);
        }

        [Fact]
        public void CallbackInsertPastCapacity()
        {
            // An 8-byte block holding "abcd" plus its terminator.
            var buf = NativeText("abcd", 8);
            using var data = new ImGuiInputTextCallbackData();
            var d = (ImGuiInputTextCallbackData.__Internal*) data.__Instance;
            d->Buf = buf;
            d->BufSize = 8;
            d->BufTextLen = 4;
            // 4 + 3 bytes plus the terminator fill all 8 bytes exactly.
            data.InsertChars(4, "efg");
            // One more byte would need 9. Without the resize flag the insert is refused and the
            // text stays unchanged.
            data.InsertChars(0, "x");
            Assert.Equal("abcdefg", Marshal.PtrToStringUTF8(buf));
            Assert.Equal(7, d->BufTextLen);
            Marshal.FreeHGlobal(buf);
        }
    }
}

// Data helpers: storage and its pairs, list clipper, once-upon-a-frame, drag-and-drop payload.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh context from the field
    /// initializer, and Dispose destroys it.
    /// </summary>
    public unsafe class DataTests : IDisposable
    {
        private readonly IntPtr context = ImGui.CreateContext();

        public void Dispose() => ImGui.DestroyContext(context);

        /// <summary>
        /// Reads the storage's native pair vector as it lies. The keys come out in stored order,
        /// which the asserts below show to be ascending.
        /// </summary>
        private static uint[] Keys(ImGuiStorage storage)
        {
            var data = ((ImGuiStorage.__Internal*) storage.__Instance)->Data;
            var pairs = (ImGuiStorage.ImGuiStoragePair.__Internal*) data.Data;
            var keys = new uint[data.Size];
            for (var i = 0; i < keys.Length; i++)
                keys[i] = pairs[i].key;
            return keys;
        }

        [Fact]
        public void Storage()
        {
            using var storage = new ImGuiStorage();
            // Keys are inserted as 30, 10, 20, 40, yet Keys later returns them sorted: insertion
            // keeps the vector ordered by key.
            storage.SetInt(30, 3);
            storage.SetFloat(10, 1.5f);
            storage.SetBool(20, true);
            storage.SetVoidPtr(40, (IntPtr) 0x1234);
            Assert.Equal(3, storage.GetInt(30));
            Assert.Equal(1.5f, storage.GetFloat(10));
            Assert.True(storage.GetBool(20));
            Assert.Equal((IntPtr) 0x1234, storage.GetVoidPtr(40));
            // Writes 7 as an int into every pair, so key 10, which held a float, now reads 7 as an
            // int.
            storage.SetAllInt(7);
            Assert.Equal(7, storage.GetInt(10));
            // A copy takes the pairs and leaves the source as it was.
            using var copy = new ImGuiStorage(storage);
            copy.SetInt(50, 5);
            Assert.Equal(new uint[] { 10, 20, 30, 40 }, Keys(storage));
            Assert.Equal(new uint[] { 10, 20, 30, 40, 50 }, Keys(copy));
            // Clear empties the pair vector, so Keys gets Size 0.
            storage.Clear();
            Assert.Empty(Keys(storage));
        }

        [Fact]
        public void StorageRules()
        {
            using var storage = new ImGuiStorage();
            // A missing key returns the given default and inserts nothing, as the empty Keys check
            // after these reads confirms.
            Assert.Equal(-1, storage.GetInt(1, -1));
            Assert.True(storage.GetBool(1, true));
            Assert.Equal(2.5f, storage.GetFloat(1, 2.5f));
            Assert.Equal(IntPtr.Zero, storage.GetVoidPtr(1));
            Assert.Empty(Keys(storage));
            *storage.GetIntRef(9, 4) += 1;
            Assert.Equal(0.5f, *storage.GetFloatRef(3, 0.5f));
            // Key 9 now exists, so the default 100 is ignored and the stored 5 comes back.
            Assert.Equal(5, *storage.GetIntRef(9, 100));
            // Setting 0 still inserts key 6, between 3 and 9.
            storage.SetInt(6, 0);
            Assert.Equal(new uint[] { 3, 6, 9 }, Keys(storage));
            var pairs = (ImGuiStorage.ImGuiStoragePair.__Internal*) ((ImGuiStorage.__Internal*) storage.__Instance)->Data.Data;
            (pairs[0], pairs[2]) = (pairs[2], pairs[0]);
            storage.BuildSortByKey();
            Assert.Equal(new uint[] { 3, 6, 9 }, Keys(storage));
            // Sorting moved each value with its key, so key 9 still finds 5.
            Assert.Equal(5, storage.GetInt(9));
        }

        /// <summary>
        /// Snapshots the map's addresses, expects the copy constructor to throw on null, then
        /// checks that no new address appeared. Assert.Subset requires the set taken after the
        /// throw to lie within the one taken before.
        /// </summary>
        private static void CopyOfNull<T>(ConcurrentDictionary<IntPtr, WeakReference<T>> map, Func<T> copy) where T : class
        {
            var before = map.Keys.ToHashSet();
            Assert.Throws<ArgumentNullException>(() => copy());
            Assert.Subset(before, map.Keys.ToHashSet());
        }

        [Fact]
        public void CopyOfNullAllocatesNothing()
        {
            // A null source throws before a block is allocated and recorded for the finalizer to destroy.
            CopyOfNull(ImFontGlyphRangesBuilder.NativeToManagedMap, () => new ImFontGlyphRangesBuilder(null));
            CopyOfNull(ImDrawChannel.NativeToManagedMap, () => new ImDrawChannel(null));
            CopyOfNull(ImDrawListSplitter.NativeToManagedMap, () => new ImDrawListSplitter(null));
            CopyOfNull(ImFont.NativeToManagedMap, () => new ImFont(null));
            CopyOfNull(ImFontAtlas.NativeToManagedMap, () => new ImFontAtlas(null));
            CopyOfNull(ImGuiIO.NativeToManagedMap, () => new ImGuiIO(null));
            CopyOfNull(ImGuiStorage.NativeToManagedMap, () => new ImGuiStorage(null));
            CopyOfNull(ImGuiTextBuffer.NativeToManagedMap, () => new ImGuiTextBuffer(null));
            // The cast selects the copy constructor, since null alone would also fit another
            // one-argument overload.
            CopyOfNull(ImGuiTextFilter.NativeToManagedMap, () => new ImGuiTextFilter((ImGuiTextFilter) null));
        }

        [Fact]
        public void ListClipper()
        {
            using var clipper = new ImGuiListClipper();
            var shown = new List<(int, int)>();
            clipper.Begin(100);
            // Reading Step advances the clipper to its next range, and it turns false when no
            // ranges are left.
            while (clipper.Step)
                shown.Add((clipper.DisplayStart, clipper.DisplayEnd));
            // With no forced range and no item height, one step covers all 100 items.
            Assert.Equal(new[] { (0, 100) }, shown);
            // Without an item height, the forced ranges alone, clipped to the items and merged.
            shown.Clear();
            clipper.Begin(100);
            clipper.ForceDisplayRangeByIndices(50, 60);
            clipper.ForceDisplayRangeByIndices(10, 20);
            clipper.ForceDisplayRangeByIndices(15, 30);
            clipper.ForceDisplayRangeByIndices(95, 120);
            while (clipper.Step)
                shown.Add((clipper.DisplayStart, clipper.DisplayEnd));
            // The forced ranges come out sorted by start. The overlapping 10–20 and 15–30 merge
            // into 10–30, and 95–120 is cut at the item count, 100.
            Assert.Equal(new[] { (10, 30), (50, 60), (95, 100) }, shown);
            // The final Step ends the clipper, which leaves ItemsCount at -1.
            Assert.Equal(-1, ((ImGuiListClipper.__Internal*) clipper.__Instance)->ItemsCount);
        }

        [Fact]
        public void OnceUponAFrame()
        {
            using var once = new ImGuiOnceUponAFrame();
            ImGui.NewFrame();
            // The object converts to bool: true on its first check in a frame, false on later
            // checks in the same frame.
            Assert.True(once);
            Assert.False(once);
            ImGui.Render();
            ImGui.NewFrame();
            // A new frame makes the first check true again.
            Assert.True(once);
            ImGui.Render();
        }

        [Fact]
        public void Payload()
        {
            using var payload = new ImGuiPayload();
            var p = (ImGuiPayload.__Internal*) payload.__Instance;
            // A fresh payload matches no type, not even the empty one, while DataFrameCount is
            // still unset.
            Assert.False(payload.IsDataType(""));
            "COLOR\0"u8.CopyTo(new Span<byte>(&p->DataType, 33));
            p->DataFrameCount = 1;
            p->Preview = 1;
            Assert.True(payload.IsDataType("COLOR"));
            Assert.False(payload.IsDataType("TEXT"));
            // IsPreview reads the Preview field set above. Delivery is still zero, so IsDelivery
            // is false.
            Assert.True(payload.IsPreview);
            Assert.False(payload.IsDelivery);
            payload.Clear();
            // Clear resets the type, the frame count and the flags, so neither check holds any
            // longer.
            Assert.False(payload.IsDataType("COLOR"));
            Assert.False(payload.IsPreview);
        }
    }
}

// A rectangle packed into the font atlas (the native ImFontAtlasCustomRect), as ImFontAtlas.GetCustomRectByIndex returns it.
using System;
using System.Runtime.InteropServices;

namespace DearImGui
{
    /// <summary>
    /// __ownsNativeInstance is never set in this class and it has no by-value constructor, so every
    /// wrapper only views memory it did not allocate.
    /// </summary>
    public unsafe class ImFontAtlasCustomRect
    {
        /// <summary>
        /// Sequential layout matching the native struct: four 16-bit fields (8 bytes) for size and
        /// position, then the glyph data and the font pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal ushort Width;
            internal ushort Height;
            internal ushort X;
            internal ushort Y;
            internal uint GlyphID;
            internal float GlyphAdvanceX;
            internal global::System.Numerics.Vector2 GlyphOffset;
            internal IntPtr Font;
        }

        /// <summary>
        /// Weak references: an entry can outlive its wrapper, and a lookup after collection fails,
        /// so a new wrapper is created.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontAtlasCustomRect>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontAtlasCustomRect>>();

        internal IntPtr __Instance { get; set; }

        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Replaces any earlier entry for the pointer.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImFontAtlasCustomRect managed)
        {
            NativeToManagedMap[native] = new System.WeakReference<ImFontAtlasCustomRect>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImFontAtlasCustomRect managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImFontAtlasCustomRect __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImFontAtlasCustomRect(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns the recorded wrapper if it is still alive; a new one is recorded only with
        /// saveInstance, otherwise each call may build another wrapper for the same pointer.
        /// </summary>
        internal static ImFontAtlasCustomRect __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        /// <summary>
        /// A null pointer leaves __Instance at IntPtr.Zero.
        /// </summary>
        private protected unsafe ImFontAtlasCustomRect(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
    }
}

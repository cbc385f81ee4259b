// One glyph of a font (the native ImFontGlyph), as ImFont.FindGlyph returns it.
using System;
using System.Runtime.InteropServices;

namespace DearImGui
{
    public unsafe class ImFontGlyph
    {
        /// <summary>
        /// Mirrors the native glyph field by field, so the order and types must stay as declared:
        /// one uint and ten floats, 44 bytes in all, with X0 through V1 following AdvanceX in that
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            /// <summary>
            /// Bit 0 Colored, bit 1 Visible, bits 2-31 Codepoint.
            /// </summary>
            internal uint ColoredVisibleCodepoint;
            internal float AdvanceX;
            internal float X0;
            internal float Y0;
            internal float X1;
            internal float Y1;
            internal float U0;
            internal float V0;
            internal float U1;
            internal float V1;
        }

        /// <summary>
        /// Holds one weak reference per native address, so a mapping never keeps its wrapper alive.
        /// Once the wrapper is collected, lookups for that address fail and a fresh wrapper is
        /// made, while the entry itself stays in the dictionary.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontGlyph>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontGlyph>>();

        internal IntPtr __Instance { get; set; }

        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Overwrites any earlier entry for the same address.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImFontGlyph managed)
        {
            NativeToManagedMap[native] = new System.WeakReference<ImFontGlyph>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImFontGlyph managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImFontGlyph __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImFontGlyph(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns the live recorded wrapper when there is one. Otherwise it builds a new wrapper
        /// and records it only when saveInstance is true, so two calls on one address without
        /// saveInstance give two distinct wrappers.
        /// </summary>
        internal static ImFontGlyph __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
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
        private protected unsafe ImFontGlyph(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
    }
}

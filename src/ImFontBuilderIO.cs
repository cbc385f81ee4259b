// The builder interface a font atlas can build its fonts with (the native ImFontBuilderIO).
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImFontBuilderIO
    {
        /// <summary>
        /// One field wide: the struct holds just the native build function's pointer, so its size
        /// equals IntPtr.Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal IntPtr FontBuilder_Build;
        }

        /// <summary>
        /// Keyed by native pointer; a weak reference keeps the map from holding wrappers alive, and
        /// an entry for a collected wrapper reads as missing.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontBuilderIO>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontBuilderIO>>();

        internal IntPtr __Instance { get; set; }

        private protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImFontBuilderIO managed)
        {
            NativeToManagedMap[native] = new System.WeakReference<ImFontBuilderIO>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImFontBuilderIO managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImFontBuilderIO __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImFontBuilderIO(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Zero gives null; a live mapped wrapper is returned as is; otherwise a fresh non-owning
        /// wrapper is made and recorded only when saveInstance is true.
        /// </summary>
        internal static ImFontBuilderIO __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImFontBuilderIO __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImFontBuilderIO(native, skipVTables);
        }

        /// <summary>
        /// Allocates exactly sizeof(__Internal) bytes of unmanaged memory and writes the value into
        /// it, so later changes to the caller's struct don't reach the copy.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor with that copy, then marks it owned and records the
        /// mapping; the order matters because __Instance is set only by the chained constructor.
        /// </summary>
        private unsafe ImFontBuilderIO(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImFontBuilderIO(void* native, bool skipVTables = false)
        {
            // Null leaves __Instance at zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
    }
}

// The context's platform and renderer interface for multiple viewports (the native ImGuiPlatformIO), as ImGui.GetPlatformIO returns it.
using System;

namespace DearImGui
{
    /// <summary>
    /// Wraps a native pointer without allocating native memory. Wrappers for one pointer can be
    /// shared through the map below, or created fresh on each request.
    /// </summary>
    public unsafe class ImGuiPlatformIO
    {
        /// <summary>
        /// Keyed by native address. Each entry is a weak reference, so recording a wrapper does not
        /// keep it alive, and a lookup fails once its wrapper has been collected.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImGuiPlatformIO>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImGuiPlatformIO>>();

        internal IntPtr __Instance { get; set; }

        private protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiPlatformIO managed)
        {
            // The indexer overwrites any earlier entry for the same address, so the wrapper
            // recorded last is the one later lookups return.
            NativeToManagedMap[native] = new System.WeakReference<ImGuiPlatformIO>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiPlatformIO managed)
        {
            managed = null;
            // Succeeds only when the address is in the map and its wrapper is still alive;
            // otherwise managed comes back null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImGuiPlatformIO __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            // A zero address yields no wrapper at all, not a wrapper around zero.
            if (native == IntPtr.Zero)
                return null;
            return new ImGuiPlatformIO(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Reuses a live recorded wrapper when there is one. When saveInstance is false, a miss
        /// builds a new wrapper that is not recorded, so two calls for the same address give two
        /// different objects.
        /// </summary>
        internal static ImGuiPlatformIO __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        private protected unsafe ImGuiPlatformIO(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at its default of zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
    }
}

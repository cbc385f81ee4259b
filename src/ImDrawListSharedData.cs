// Data shared by the draw lists of a context (the native ImDrawListSharedData), as ImGui.GetDrawListSharedData returns it.
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImDrawListSharedData
    {
        /// <summary>
        /// Declared Sequential to match the native field order; reading a native pointer through
        /// this struct depends on that order and on each field's size, so neither may change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal System.Numerics.Vector2 TexUvWhitePixel;
            internal IntPtr Font;
            internal float FontSize;
            internal float CurveTessellationTol;
            internal float CircleSegmentMaxError;
            internal System.Numerics.Vector4 ClipRectFullscreen;
            internal ImDrawListFlags InitialFlags;
            /// <summary>48 ImVec2 sample points of a unit circle.</summary>
            internal fixed float ArcFastVtx[96];
            internal float ArcFastRadiusCutoff;
            internal fixed byte CircleSegmentCounts[64];
            internal IntPtr TexUvLines;
        }

        /// <summary>
        /// Maps native pointers to their wrappers through weak references, so the map does not keep
        /// a wrapper alive; after one is collected its lookup fails and a fresh wrapper is made.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImDrawListSharedData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImDrawListSharedData>>();

        internal IntPtr __Instance { get; set; }

        private protected bool __ownsNativeInstance;

        /// <summary>
        /// The indexer overwrites any entry already held for the same pointer.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImDrawListSharedData managed)
        {
            NativeToManagedMap[native] = new System.WeakReference<ImDrawListSharedData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImDrawListSharedData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImDrawListSharedData __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImDrawListSharedData(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// A live recorded wrapper is reused; otherwise a new one wraps the pointer without owning
        /// it and is recorded only if saveInstance is true, so two calls without it give two
        /// wrappers for one pointer.
        /// </summary>
        internal static ImDrawListSharedData __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImDrawListSharedData __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImDrawListSharedData(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // The copy lives in AllocHGlobal memory sized to __Internal, and the by-value
            // constructor then owns it.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Unlike the pointer constructor, this one owns its copy and records itself in the map.
        /// </summary>
        private unsafe ImDrawListSharedData(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImDrawListSharedData(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance as IntPtr.Zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
    }
}

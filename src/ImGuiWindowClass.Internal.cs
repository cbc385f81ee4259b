/*
 * Wraps the native window-class structure for interop: __Internal gives its field layout, and
 * __Internal32 and __Internal64 bind its two constructors for each process bitness. Wrappers hold
 * the native address, and a static table of weak references lets an address be mapped back to a
 * live wrapper. Wrappers that allocated their memory free it when disposed or finalized, while
 * wrappers around an address they were handed leave that memory alone.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe partial class ImGuiWindowClass : IDisposable
    {
        /// <summary>
        /// Mirrors the native structure byte for byte, with the two trailing fields as single
        /// bytes; any change here shifts offsets that native code relies on.
        /// </summary>
        internal struct __Internal
        {
            internal uint ClassId;

            internal uint ParentViewportId;

            internal ImGuiViewportFlags ViewportFlagsOverrideSet;

            internal ImGuiViewportFlags ViewportFlagsOverrideClear;

            internal ImGuiTabItemFlags TabItemFlagsOverrideSet;

            internal ImGuiDockNodeFlags DockNodeFlagsOverrideSet;

            internal byte DockingAlwaysTabBar;

            internal byte DockingAllowUnclassed;
        }

        /// <summary>
        /// thiscall bindings for 32-bit processes; the instance address is passed explicitly as
        /// __instance.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiWindowClass@@QAE@XZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiWindowClass@@QAE@$$QAU0@@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Cdecl bindings for 64-bit processes under their own symbol names.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiWindowClass@@QEAA@XZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiWindowClass@@QEAA@$$QEAU0@@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Keyed by native address with weak values, so entries do not keep wrappers from being
        /// collected.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::DearImGui.ImGuiWindowClass>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::DearImGui.ImGuiWindowClass>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::DearImGui.ImGuiWindowClass @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::DearImGui.ImGuiWindowClass>(@managed);
        }

        /// <summary>
        /// Fails when the address is unknown or its wrapper was collected, and the out value is
        /// then null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::DearImGui.ImGuiWindowClass @managed)
        {
            @managed = default(global::DearImGui.ImGuiWindowClass);
            global::System.WeakReference<global::DearImGui.ImGuiWindowClass> __result0;
            return NativeToManagedMap.TryGetValue(native, out __result0) && __result0.TryGetTarget(out @managed);
        }
        /// <summary>
        /// Wraps the given address without copying, owning or recording it; zero gives null.
        /// </summary>
        internal static global::DearImGui.ImGuiWindowClass __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiWindowClass((__Internal*) native, skipVTables);
        }

        /// <summary>
        /// For example, with saveInstance false each call for the same unrecorded address makes a
        /// new wrapper; once a wrapper is recorded, later calls return it for as long as it lives.
        /// </summary>
        internal static global::DearImGui.ImGuiWindowClass __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            global::DearImGui.ImGuiWindowClass __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __object = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __object);
            return __object;
        }

        internal static global::DearImGui.ImGuiWindowClass __CreateInstance(global::DearImGui.ImGuiWindowClass.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiWindowClass(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes and copies the struct into them; the wrapper built on
        /// this memory marks it owned.
        /// </summary>
        private static void* __CopyValue(global::DearImGui.ImGuiWindowClass.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiWindowClass.__Internal));
            *(global::DearImGui.ImGuiWindowClass.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor so __Instance is set before the mapping is recorded.
        /// </summary>
        private ImGuiWindowClass(global::DearImGui.ImGuiWindowClass.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Null leaves __Instance at zero, so Dispose does nothing.
        /// </summary>
        private protected ImGuiWindowClass(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        ~ImGuiWindowClass()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        internal IntPtr __Instance { get; set; }

        /// <summary>
        /// The early return for zero makes repeated calls harmless, and FreeHGlobal pairs with the
        /// AllocHGlobal used at construction.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::DearImGui.ImGuiWindowClass> __dummy0;
            NativeToManagedMap.TryRemove(__Instance, out __dummy0);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

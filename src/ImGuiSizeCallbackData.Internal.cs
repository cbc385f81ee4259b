/*
 * Wraps the native size-callback structure, made of a user pointer and three two-float vectors,
 * behind a managed object that holds the native address. Constructor bindings come in separate
 * 32-bit and 64-bit forms, and a static weak-reference table links native addresses to live
 * wrappers so existing ones can be reused. Ownership decides cleanup: wrappers that allocated
 * their memory free it on dispose or finalization, while wrappers around borrowed addresses only
 * drop their table entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Numerics;

namespace DearImGui
{
    public unsafe partial class ImGuiSizeCallbackData : IDisposable
    {
        /// <summary>
        /// The layout must match native memory, and its size depends on the process. In a 64-bit
        /// process UserData takes 8 bytes and each Vector2 holds two 4-byte floats, so sizeof is 8
        /// + 3 × 8 = 32; in a 32-bit process it is 4 + 24 = 28, and that is the amount the
        /// constructors allocate.
        /// </summary>
        internal struct __Internal
        {
            internal global::System.IntPtr UserData;

            internal global::System.Numerics.Vector2 Pos;

            internal global::System.Numerics.Vector2 CurrentSize;

            internal global::System.Numerics.Vector2 DesiredSize;
        }

        /// <summary>
        /// 32-bit thiscall bindings; only the two constructors are bound for this structure.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiSizeCallbackData@@QAE@XZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiSizeCallbackData@@QAE@$$QAU0@@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// 64-bit counterparts, declared Cdecl under their own symbol names.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiSizeCallbackData@@QEAA@XZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiSizeCallbackData@@QEAA@$$QEAU0@@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Weak values mean a recorded address does not keep its wrapper alive.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::DearImGui.ImGuiSizeCallbackData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::DearImGui.ImGuiSizeCallbackData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::DearImGui.ImGuiSizeCallbackData @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::DearImGui.ImGuiSizeCallbackData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::DearImGui.ImGuiSizeCallbackData @managed)
        {
            // Assigned up front because TryGetTarget is skipped when the key is missing.
            @managed = default(global::DearImGui.ImGuiSizeCallbackData);
            global::System.WeakReference<global::DearImGui.ImGuiSizeCallbackData> __result0;
            return NativeToManagedMap.TryGetValue(native, out __result0) && __result0.TryGetTarget(out @managed);
        }
        /// <summary>
        /// Borrows the address: no copy, no ownership and no map entry. Zero gives null.
        /// </summary>
        internal static global::DearImGui.ImGuiSizeCallbackData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiSizeCallbackData((__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Reuses a live recorded wrapper; otherwise it creates one and records it only if
        /// saveInstance is true.
        /// </summary>
        internal static global::DearImGui.ImGuiSizeCallbackData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            global::DearImGui.ImGuiSizeCallbackData __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __object = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __object);
            return __object;
        }

        /// <summary>
        /// The value is copied into fresh memory, so later changes to the argument do not reach the
        /// wrapper.
        /// </summary>
        internal static global::DearImGui.ImGuiSizeCallbackData __CreateInstance(global::DearImGui.ImGuiSizeCallbackData.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiSizeCallbackData(native, skipVTables);
        }

        /// <summary>
        /// Blits the value into fresh AllocHGlobal memory that the new wrapper owns.
        /// </summary>
        private static void* __CopyValue(global::DearImGui.ImGuiSizeCallbackData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiSizeCallbackData.__Internal));
            *(global::DearImGui.ImGuiSizeCallbackData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiSizeCallbackData(global::DearImGui.ImGuiSizeCallbackData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Set only by constructors that allocate; it gates FreeHGlobal in Dispose.
        /// </summary>
        private protected bool __ownsNativeInstance;

        private protected ImGuiSizeCallbackData(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, so Dispose does nothing.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        ~ImGuiSizeCallbackData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        internal IntPtr __Instance { get; set; }

        /// <summary>
        /// The zero check makes repeat calls do nothing; the address is cleared last because both
        /// the map removal and the free use it.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::DearImGui.ImGuiSizeCallbackData> __dummy0;
            NativeToManagedMap.TryRemove(__Instance, out __dummy0);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

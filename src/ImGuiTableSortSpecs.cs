using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    /// <summary>Specification data for sorting a table.</summary>
    public unsafe class ImGuiTableSortSpecs : IDisposable
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal System.IntPtr Specs;

            internal int SpecsCount;

            internal byte SpecsDirty;
        }

        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiTableSortSpecs@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiTableSortSpecs@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableSortSpecs@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableSortSpecs@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableSortSpecs>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableSortSpecs>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiTableSortSpecs @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTableSortSpecs>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiTableSortSpecs @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ImGuiTableSortSpecs> wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTableSortSpecs __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiTableSortSpecs((global::DearImGui.ImGuiTableSortSpecs.__Internal*) native, skipVTables);
        }

        internal static ImGuiTableSortSpecs __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }

            return result;
        }

        internal static global::DearImGui.ImGuiTableSortSpecs __CreateInstance(global::DearImGui.ImGuiTableSortSpecs.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiTableSortSpecs(native, skipVTables);
        }

        private static void* __CopyValue(global::DearImGui.ImGuiTableSortSpecs.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTableSortSpecs.__Internal));
            *(global::DearImGui.ImGuiTableSortSpecs.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableSortSpecs(global::DearImGui.ImGuiTableSortSpecs.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImGuiTableSortSpecs(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public unsafe ImGuiTableSortSpecs()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTableSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiTableSortSpecs.__Internal64.ctor(__Instance);
            else
                global::DearImGui.ImGuiTableSortSpecs.__Internal32.ctor(__Instance);
        }

        /// <param name="_0">Handle to an instance of type ::ImGuiTableSortSpecs (C++ type: ::ImGuiTableSortSpecs)</param>
        public unsafe ImGuiTableSortSpecs(global::DearImGui.ImGuiTableSortSpecs _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTableSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = _0.__Instance;
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiTableSortSpecs.__Internal64.ctor(__Instance, __arg0);
            else
                global::DearImGui.ImGuiTableSortSpecs.__Internal32.ctor(__Instance, __arg0);
        }

#if !NO_FINALIZERS
        ~ImGuiTableSortSpecs()
        {
            Dispose(false, this.__ownsNativeInstance);
        }
#endif

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: this.__ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

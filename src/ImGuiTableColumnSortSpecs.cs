using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    /// <summary>
    /// Specification data for a column.
    /// </summary>
    public unsafe class ImGuiTableColumnSortSpecs : IDisposable
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            /// <summary>User id of the column</summary>
            internal uint ColumnUserID;

            /// <summary>Index of the column</summary>
            internal short ColumnIndex;

            internal short SortOrder;

            /// <summary>ImGuiSortDirection_Ascending or ImGuiSortDirection_Descending</summary>
            internal global::DearImGui.ImGuiSortDirection SortDirection;
        }

        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiTableColumnSortSpecs@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiTableColumnSortSpecs@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableColumnSortSpecs@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableColumnSortSpecs@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumnSortSpecs>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumnSortSpecs>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiTableColumnSortSpecs @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTableColumnSortSpecs>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiTableColumnSortSpecs @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ImGuiTableColumnSortSpecs> wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTableColumnSortSpecs __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiTableColumnSortSpecs((global::DearImGui.ImGuiTableColumnSortSpecs.__Internal*) native, skipVTables);
        }

        internal static ImGuiTableColumnSortSpecs __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::DearImGui.ImGuiTableColumnSortSpecs __CreateInstance(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiTableColumnSortSpecs(native, skipVTables);
        }

        private static void* __CopyValue(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal));
            *(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableColumnSortSpecs(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImGuiTableColumnSortSpecs(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public unsafe ImGuiTableColumnSortSpecs()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiTableColumnSortSpecs.__Internal64.ctor(__Instance);
            else
                global::DearImGui.ImGuiTableColumnSortSpecs.__Internal32.ctor(__Instance);
        }

        /// <param name="_0">Handle to an instance of type ::ImGuiTableColumnSortSpecs (C++ type: ::ImGuiTableColumnSortSpecs)</param>
        public unsafe ImGuiTableColumnSortSpecs(global::DearImGui.ImGuiTableColumnSortSpecs _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTableColumnSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = _0.__Instance;
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiTableColumnSortSpecs.__Internal64.ctor(__Instance, __arg0);
            else
                global::DearImGui.ImGuiTableColumnSortSpecs.__Internal32.ctor(__Instance, __arg0);
        }

#if !NO_FINALIZERS
        ~ImGuiTableColumnSortSpecs()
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

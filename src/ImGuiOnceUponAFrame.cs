using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe class ImGuiOnceUponAFrame : IDisposable
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal int RefFrame;
        }

        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiOnceUponAFrame@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiOnceUponAFrame@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <unmanaged>??BImGuiOnceUponAFrame@@QBE_NXZ</unmanaged>
            /// <returns>Unmanaged type: bool</returns>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??BImGuiOnceUponAFrame@@QBE_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool OperatorConversion(global::System.IntPtr __instance);
        }

        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiOnceUponAFrame@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiOnceUponAFrame@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <unmanaged>??BImGuiOnceUponAFrame@@QEBA_NXZ</unmanaged>
            /// <returns>Unmanaged type: bool</returns>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??BImGuiOnceUponAFrame@@QEBA_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool OperatorConversion(global::System.IntPtr __instance);
        }

        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiOnceUponAFrame>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiOnceUponAFrame>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiOnceUponAFrame @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiOnceUponAFrame>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiOnceUponAFrame @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ImGuiOnceUponAFrame> wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiOnceUponAFrame __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiOnceUponAFrame((global::DearImGui.ImGuiOnceUponAFrame.__Internal*) native, skipVTables);
        }

        internal static ImGuiOnceUponAFrame __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::DearImGui.ImGuiOnceUponAFrame __CreateInstance(global::DearImGui.ImGuiOnceUponAFrame.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiOnceUponAFrame(native, skipVTables);
        }

        private static void* __CopyValue(global::DearImGui.ImGuiOnceUponAFrame.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiOnceUponAFrame.__Internal));
            *(global::DearImGui.ImGuiOnceUponAFrame.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiOnceUponAFrame(global::DearImGui.ImGuiOnceUponAFrame.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImGuiOnceUponAFrame(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public unsafe ImGuiOnceUponAFrame()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiOnceUponAFrame.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiOnceUponAFrame.__Internal64.ctor(__Instance);
            else
                global::DearImGui.ImGuiOnceUponAFrame.__Internal32.ctor(__Instance);
        }

        /// <param name="_0">Handle to an instance of type ::ImGuiOnceUponAFrame (C++ type: ::ImGuiOnceUponAFrame)</param>
        public unsafe ImGuiOnceUponAFrame(global::DearImGui.ImGuiOnceUponAFrame _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiOnceUponAFrame.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = _0.__Instance;
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiOnceUponAFrame.__Internal64.ctor(__Instance, __arg0);
            else
                global::DearImGui.ImGuiOnceUponAFrame.__Internal32.ctor(__Instance, __arg0);
        }

#if !NO_FINALIZERS
        ~ImGuiOnceUponAFrame()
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

        public static implicit operator bool(global::DearImGui.ImGuiOnceUponAFrame __op)
        {
            if (ReferenceEquals(__op, null))
                throw new global::System.ArgumentNullException("__op", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = __op.__Instance;
            var __ret = global::System.Environment.Is64BitProcess ? global::DearImGui.ImGuiOnceUponAFrame.__Internal64.OperatorConversion(__arg0) : global::DearImGui.ImGuiOnceUponAFrame.__Internal32.OperatorConversion(__arg0);
            return __ret;
        }
    }
}

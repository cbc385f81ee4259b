using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe class ImGuiPayload : IDisposable
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal System.IntPtr Data;

            internal int DataSize;

            internal uint SourceId;

            internal uint SourceParentId;

            internal int DataFrameCount;

            [StructLayout(LayoutKind.Sequential, Size = 33)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct DataTypeBuffer
            {
                public sbyte FixedElementField;
            }
            internal ImGuiPayload.__Internal.DataTypeBuffer DataType;

            internal byte Preview;

            internal byte Delivery;
        }

        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiPayload@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiPayload@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Clear@ImGuiPayload@@QAEXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?IsDataType@ImGuiPayload@@QBE_NPBD@Z", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsDataType(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string type);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?IsPreview@ImGuiPayload@@QBE_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsPreview(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?IsDelivery@ImGuiPayload@@QBE_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsDelivery(global::System.IntPtr __instance);
        }

        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiPayload@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiPayload@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Clear@ImGuiPayload@@QEAAXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?IsDataType@ImGuiPayload@@QEBA_NPEBD@Z", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsDataType(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string type);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?IsPreview@ImGuiPayload@@QEBA_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsPreview(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?IsDelivery@ImGuiPayload@@QEBA_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsDelivery(global::System.IntPtr __instance);
        }

        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiPayload>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiPayload>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiPayload @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiPayload>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiPayload @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ImGuiPayload> wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiPayload __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiPayload((global::DearImGui.ImGuiPayload.__Internal*) native, skipVTables);
        }

        internal static ImGuiPayload __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::DearImGui.ImGuiPayload __CreateInstance(global::DearImGui.ImGuiPayload.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiPayload(native, skipVTables);
        }

        private static void* __CopyValue(global::DearImGui.ImGuiPayload.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiPayload.__Internal));
            *(global::DearImGui.ImGuiPayload.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiPayload(global::DearImGui.ImGuiPayload.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImGuiPayload(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public unsafe ImGuiPayload()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiPayload.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiPayload.__Internal64.ctor(__Instance);
            else
                global::DearImGui.ImGuiPayload.__Internal32.ctor(__Instance);
        }

        /// <param name="_0">Handle to an instance of type ::ImGuiPayload (C++ type: ::ImGuiPayload)</param>
        public unsafe ImGuiPayload(global::DearImGui.ImGuiPayload _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiPayload.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = _0.__Instance;
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiPayload.__Internal64.ctor(__Instance, __arg0);
            else
                global::DearImGui.ImGuiPayload.__Internal32.ctor(__Instance, __arg0);
        }

#if !NO_FINALIZERS
        ~ImGuiPayload()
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

        public unsafe void Clear()
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiPayload.__Internal64.Clear(__Instance);
            else
                global::DearImGui.ImGuiPayload.__Internal32.Clear(__Instance);
        }

        /// <param name="type">Handle to a value of type System.Char(C++ Info: char *)</param>
        public unsafe bool IsDataType(string type)
        {
            var ret = global::System.Environment.Is64BitProcess ? global::DearImGui.ImGuiPayload.__Internal64.IsDataType(__Instance, type) : global::DearImGui.ImGuiPayload.__Internal32.IsDataType(__Instance, type);
            return ret;
        }

        public unsafe bool IsPreview
        {
            get
            {
                var ret = global::System.Environment.Is64BitProcess ? global::DearImGui.ImGuiPayload.__Internal64.IsPreview(__Instance) : global::DearImGui.ImGuiPayload.__Internal32.IsPreview(__Instance);
                return ret;
            }
        }

        public unsafe bool IsDelivery
        {
            get
            {
                var ret = global::System.Environment.Is64BitProcess ? global::DearImGui.ImGuiPayload.__Internal64.IsDelivery(__Instance) : global::DearImGui.ImGuiPayload.__Internal32.IsDelivery(__Instance);
                return ret;
            }
        }
    }
}

/*
 * Wraps a native draw channel, a block holding two vector headers for commands and indices, in a
 * disposable managed object. A wrapper either owns an unmanaged block that it allocated with
 * AllocHGlobal and had a native constructor fill, or only points at memory owned elsewhere.
 * Dispose destroys and frees only owned blocks. A static map of weak references turns a native
 * address back into its wrapper. Each call into native code picks the 32-bit thiscall or the
 * 64-bit cdecl export at that moment from Environment.Is64BitProcess.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImDrawChannel : IDisposable
    {
        /// <summary>
        /// Mirrors the native layout field by field. Every allocation below is sized with sizeof of
        /// this struct, so the field order and types must match the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal global::DearImGui.ImVector.__Internal _CmdBuffer;

            internal global::DearImGui.ImVector.__Internal _IdxBuffer;
        }

        /// <summary>
        /// thiscall entry points used when the process is 32-bit. The EntryPoint strings are the
        /// exported native symbols and must match the library exactly.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImDrawChannel@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImDrawChannel@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImDrawChannel@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);
        }

        /// <summary>
        /// cdecl entry points for 64-bit processes, where the instance pointer travels as the first
        /// argument.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawChannel@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawChannel@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImDrawChannel@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);
        }

        /// <summary>
        /// The map is shared by all threads. It holds weak references, so it never keeps a wrapper
        /// alive, and a wrapper's finalizer removes its entry through Dispose.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImDrawChannel>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImDrawChannel>>();

        /// <summary>
        /// True only when this wrapper allocated the block itself. It decides whether Dispose runs
        /// the native destructor and frees the memory.
        /// </summary>
        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImDrawChannel @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImDrawChannel>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImDrawChannel @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps an existing native block without taking ownership and without adding it to the
        /// map, so disposing the result leaves the memory untouched.
        /// </summary>
        internal static ImDrawChannel __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImDrawChannel(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns the live wrapper already mapped to native if there is one. Otherwise it makes a
        /// new non-owning wrapper, which is mapped only when saveInstance is true. A mapped wrapper
        /// that has already been collected counts as absent.
        /// </summary>
        internal static ImDrawChannel __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var result))
                return result;
            var __result0 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static ImDrawChannel __CreateInstance(ImDrawChannel.__Internal native, bool skipVTables = false)
        {
            return new ImDrawChannel(native, skipVTables);
        }

        /// <summary>
        /// Copies the struct bytes into a fresh unmanaged block without running any native
        /// constructor. The caller takes ownership of the returned pointer.
        /// </summary>
        private static void* __CopyValue(ImDrawChannel.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImDrawChannel.__Internal));
            *(global::DearImGui.ImDrawChannel.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImDrawChannel(global::DearImGui.ImDrawChannel.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, which makes a later Dispose return at once.
        /// </summary>
        private protected ImDrawChannel(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// The native parameter is a reference, so null is rejected with ArgumentNullException before
        /// the block is allocated and mapped.
        /// </summary>
        public ImDrawChannel(global::DearImGui.ImDrawChannel _0)
        {
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            // The block is mapped before the native constructor fills it, so a lookup of this
            // address already finds this wrapper while construction is still running.
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImDrawChannel.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, __arg0);
            else
                __Internal32.ctor(__Instance, __arg0);
        }

        public ImDrawChannel()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImDrawChannel.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        ~ImDrawChannel()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // After an explicit Dispose the finalizer would find __Instance zero and do nothing,
            // so suppressing it only saves a pointless finalizer pass.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns at once when __Instance is zero, so repeated Dispose calls do nothing. The map
        /// entry goes first, then the destructor runs if requested, then owned memory is freed.
        /// Zeroing __Instance last marks the wrapper as released.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (callNativeDtor)
            {
                if (Environment.Is64BitProcess)
                    __Internal64.dtor(__Instance);
                else
                    __Internal32.dtor(__Instance);
            }

            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

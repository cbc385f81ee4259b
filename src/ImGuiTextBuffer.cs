/*
 * Wraps a native text buffer from the "imgui" library in a disposable managed object that keeps
 * the native object's address and forwards each operation to an exported native function. Each
 * instance member that reaches native code checks Environment.Is64BitProcess and calls one of two
 * binding sets, __Internal64 or __Internal32, which differ in calling convention and entry-point
 * names. A wrapper either allocates and constructs its own native object, which it later destroys
 * and frees, or borrows an existing address, which it never frees. A static map from native
 * address to a weakly held wrapper lets the same native object come back as the same managed
 * instance while that instance is alive. Text passed in, or read back as strings, is UTF-8.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Instances made with a public constructor own their native memory. Dispose them so the native
    /// destructor runs and the block is freed; otherwise the finalizer does this later.
    /// </summary>
    public unsafe class ImGuiTextBuffer : IDisposable
    {
        /// <summary>
        /// Mirrors the native object's memory layout at a fixed 16 bytes. Every owned instance is
        /// allocated with sizeof of this struct, so it must match the native size or the native
        /// constructor would write past the block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct __Internal
        {
            /// <summary>
            /// The only field: the native vector that holds the text bytes, with its layout taken
            /// from ImVector.__Internal.
            /// </summary>
            internal global::DearImGui.ImVector.__Internal Buf;
        }

        /// <summary>
        /// True only when this wrapper allocated the block itself, through the public constructors
        /// or the struct-copy path. It decides whether Dispose frees the block and, through
        /// Dispose() and the finalizer, whether the native destructor runs.
        /// </summary>
        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Address of the native object, passed as the instance argument to every native call. It
        /// is IntPtr.Zero once disposed or when the wrapper was built from a null pointer, and
        /// Dispose takes zero to mean nothing is left to release.
        /// </summary>
        internal System.IntPtr __Instance { get; set; }

        /// <summary>
        /// Borrowing constructor: it stores the address without taking ownership or recording a
        /// mapping, and skipVTables is not read. A null pointer leaves __Instance at zero.
        /// </summary>
        private protected ImGuiTextBuffer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new System.IntPtr(native);
        }

        public ImGuiTextBuffer()
        {
            // The order matters: the block is allocated, then mapped, then constructed in place by
            // the native constructor before any other member reads it.
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTextBuffer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            // Picks the binding set for the process bitness, as every native call in this class
            // does. The other set would use entry names and a calling convention that do not match
            // the loaded library.
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        /// <summary>
        /// Makes a new owned native object from an existing one by passing both addresses to the
        /// two-argument native constructor. The source must still hold a live native object.
        /// </summary>
        public ImGuiTextBuffer(global::DearImGui.ImGuiTextBuffer _0)
        {
            // The native parameter is a reference, so a null source is refused here instead of
            // passing a zero address across.
            if (_0 is null)
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTextBuffer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, __arg0);
            else
                __Internal32.ctor(__Instance, __arg0);
        }

        /// <summary>
        /// Wraps an existing native address without owning it: Dispose on the result neither runs
        /// the destructor nor frees memory, and no mapping is recorded. A zero address gives null
        /// instead of a wrapper.
        /// </summary>
        internal static ImGuiTextBuffer __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiTextBuffer(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Takes the layout struct by value and returns an owning wrapper around a fresh unmanaged
        /// copy of its 16 bytes, recorded in the map.
        /// </summary>
        internal static ImGuiTextBuffer __CreateInstance(global::DearImGui.ImGuiTextBuffer.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiTextBuffer(native, skipVTables);
        }

        /// <summary>
        /// Allocates a block of the struct's size and copies the struct's bytes into it. The
        /// constructor that calls this takes ownership of the block, so Dispose frees it.
        /// </summary>
        private static void* __CopyValue(global::DearImGui.ImGuiTextBuffer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiTextBuffer.__Internal));
            *(global::DearImGui.ImGuiTextBuffer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Runs the borrowing constructor on the copied block first, which sets __Instance, then
        /// marks the block as owned and records it. No native constructor runs, because the bytes
        /// were already copied in.
        /// </summary>
        private ImGuiTextBuffer(global::DearImGui.ImGuiTextBuffer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Keyed by native address. Weak references let a wrapper be collected while its entry
        /// remains, and a collected entry simply fails lookup. A concurrent dictionary lets several
        /// threads record and look up entries at the same time.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextBuffer>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextBuffer>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiTextBuffer @managed)
        {
            // The indexer overwrites any earlier entry for the same address, so the wrapper
            // recorded last wins.
            NativeToManagedMap[native] = new WeakReference<ImGuiTextBuffer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiTextBuffer @managed)
        {
            // Set first because the out parameter must be assigned even when the dictionary lookup
            // fails and TryGetTarget never runs.
            @managed = default;
            // True only if an entry exists and its wrapper has not been collected. A dead entry
            // returns false with managed left null.
            return NativeToManagedMap.TryGetValue(native, out var __weakManaged) && __weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Returns the live mapped wrapper for an address if there is one, so repeated lookups give
        /// the same object. Otherwise it builds a new non-owning wrapper.
        /// </summary>
        internal static ImGuiTextBuffer __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;

            var __result1 = __CreateInstance(native, skipVTables);
            // Without saveInstance the new wrapper is not mapped, so the next lookup for the same
            // address builds another one.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        /// <summary>
        /// Runs only if Dispose() was not called, since Dispose suppresses finalization. Owned
        /// instances still get their native destructor and free here.
        /// </summary>
        ~ImGuiTextBuffer()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Stops the finalizer from running Dispose again on a released object. The zero check
            // would also make a second run do nothing.
            GC.SuppressFinalize(this);
        }

        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Makes Dispose idempotent: a disposed wrapper, or one built on a null pointer, has
            // nothing to release.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed before the block is freed, so a later object placed at the same
            // address is not resolved to this dead wrapper.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (callNativeDtor)
                if (Environment.Is64BitProcess)
                    __Internal64.dtor(__Instance);
                else
                    __Internal32.dtor(__Instance);
            // A borrowed address is left alone; only a block this wrapper allocated is freed,
            // though __Instance is cleared either way.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Takes the pointer returned by the native begin function and copies the bytes found there
        /// into a new managed string, decoded as UTF-8.
        /// </summary>
        public string Begin()
        {
            var __ptr = Environment.Is64BitProcess ? __Internal64.Begin(__Instance) : __Internal32.Begin(__Instance);
            return global::CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ptr);
        }

        /// <summary>
        /// Follows the same path as Begin, but with the pointer from the native end function, so
        /// the string is read from that address.
        /// </summary>
        public string End()
        {
            var __ptr = Environment.Is64BitProcess ? __Internal64.End(__Instance) : __Internal32.End(__Instance);
            return global::CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ptr);
        }

        public void Clear()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Clear(__Instance);
            else
                __Internal32.Clear(__Instance);
        }

        /// <summary>
        /// The capacity is passed straight through, with no range check on the managed side.
        /// </summary>
        public void Reserve(int capacity)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Reserve(__Instance, capacity);
            else
                __Internal32.Reserve(__Instance, capacity);
        }

        /// <summary>
        /// Both strings are converted to UTF-8 by the custom marshaller for the call. str_end
        /// defaults to null and is passed on as given.
        /// </summary>
        public void Append(string str, string str_end = null)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Append(__Instance, str, str_end);
            else
                __Internal32.Append(__Instance, str, str_end);
        }

        public void Appendf(string fmt)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Appendf(__Instance, fmt);
            else
                __Internal32.Appendf(__Instance, fmt);
        }

        /// <summary>
        /// args is the native va_list, passed as a pointer; IntPtr.Zero when there are no arguments.
        /// </summary>
        public void Appendfv(string fmt, System.IntPtr args)
        {
            // fmt is marshalled as UTF-8 and args is handed over unchanged.
            if (Environment.Is64BitProcess)
                __Internal64.Appendfv(__Instance, fmt, args);
            else
                __Internal32.Appendfv(__Instance, fmt, args);
        }

        /// <summary>
        /// Static and independent of any instance: it reads from a native static symbol through
        /// GetCharArray with a requested length of 1.
        /// </summary>
        public static Span<char> EmptyString
        {
            get
            {
                var __ptr = (sbyte*) ImGui._EmptyString_ImGuiTextBuffer__2PADA;
                var __ret = global::CppSharp.Runtime.MarshalUtil.GetCharArray(__ptr, 1);
                return __ret;
            }
        }

        /// <summary>
        /// Passes i to the native subscript with no managed bounds check and returns one byte of
        /// the UTF-8 text, not a decoded character.
        /// </summary>
        public char this[int i]
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.OperatorSubscript(__Instance, i) : __Internal32.OperatorSubscript(__Instance, i);
                // The native call returns a signed byte; it is read back unsigned, so a byte of
                // 0x80 or above (any byte of a multi-byte UTF-8 sequence) comes back as that byte's
                // value, as EmptyString reads its byte.
                return (char) (byte) __ret;
            }
        }

        /// <summary>
        /// Comes straight from the native size function with no caching, so it reflects appends and
        /// clears made since the last read.
        /// </summary>
        public int Size
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.Size(__Instance) : __Internal32.Size(__Instance);
                return __ret;
            }
        }

        /// <summary>
        /// Asks the native empty function on each read; nothing is cached.
        /// </summary>
        public bool Empty
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.Empty(__Instance) : __Internal32.Empty(__Instance);
                return __ret;
            }
        }

        /// <summary>
        /// Each read copies the native string into a new managed string decoded as UTF-8, so later
        /// changes to the buffer do not alter a string already returned.
        /// </summary>
        public string CStr
        {
            get
            {
                var __ptr = Environment.Is64BitProcess ? __Internal64.CStr(__Instance) : __Internal32.CStr(__Instance);
                return global::CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ptr);
            }
        }

        /// <summary>
        /// Bindings for 64-bit processes. On x64 Windows there is a single native calling
        /// convention, so the Cdecl setting does not change how arguments are passed.
        /// </summary>
        private struct __Internal64
        {
            /// <summary>
            /// SuppressUnmanagedCodeSecurity skips the security stack walk that the runtime would
            /// otherwise do on each call to this import, where the runtime performs one.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="??0ImGuiTextBuffer@@QEAA@XZ")]
            internal static extern System.IntPtr ctor(System.IntPtr __instance);

            /// <summary>
            /// Two-argument constructor used by the copy constructor; the second pointer is the
            /// source object's address.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="??0ImGuiTextBuffer@@QEAA@$$QEAU0@@Z")]
            internal static extern System.IntPtr ctor(System.IntPtr __instance, System.IntPtr _0);

            /// <summary>
            /// Destructor entry point, run by Dispose only for owned instances.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="??1ImGuiTextBuffer@@QEAA@XZ")]
            internal static extern void dtor(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?begin@ImGuiTextBuffer@@QEBAPEBDXZ")]
            internal static extern System.IntPtr Begin(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?end@ImGuiTextBuffer@@QEBAPEBDXZ")]
            internal static extern System.IntPtr End(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?clear@ImGuiTextBuffer@@QEAAXXZ")]
            internal static extern void Clear(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?reserve@ImGuiTextBuffer@@QEAAXH@Z")]
            internal static extern void Reserve(System.IntPtr __instance, int capacity);

            /// <summary>
            /// Each string argument is converted to UTF-8 by the custom marshaller for the duration
            /// of the call.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?append@ImGuiTextBuffer@@QEAAXPEBD0@Z")]
            internal static extern void Append(System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string str, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string str_end);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?appendf@ImGuiTextBuffer@@QEAAXPEBDZZ")]
            internal static extern void Appendf(System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// args is handed over as a raw pointer with no marshalling.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?appendfv@ImGuiTextBuffer@@QEAAXPEBDPEAD@Z")]
            internal static extern void Appendfv(System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string fmt, System.IntPtr args);

            // char operator[](int i) const
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="??AImGuiTextBuffer@@QEBADH@Z")]
            internal static extern sbyte OperatorSubscript(System.IntPtr __instance, int i);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?size@ImGuiTextBuffer@@QEBAHXZ")]
            internal static extern int Size(System.IntPtr __instance);

            /// <summary>
            /// The return is marshalled as a single byte. Default bool marshalling reads four bytes
            /// and could pick up stray bits beyond the native one-byte bool.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?empty@ImGuiTextBuffer@@QEBA_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool Empty(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?c_str@ImGuiTextBuffer@@QEBAPEBDXZ")]
            internal static extern System.IntPtr CStr(System.IntPtr __instance);
        }

        /// <summary>
        /// Bindings for 32-bit processes. Most use ThisCall, which passes the instance pointer in a
        /// register, as native member functions expect on that platform.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="??0ImGuiTextBuffer@@QAE@XZ")]
            internal static extern System.IntPtr ctor(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="??0ImGuiTextBuffer@@QAE@$$QAU0@@Z")]
            internal static extern System.IntPtr ctor(System.IntPtr __instance, System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="??1ImGuiTextBuffer@@QAE@XZ")]
            internal static extern void dtor(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?begin@ImGuiTextBuffer@@QBEPBDXZ")]
            internal static extern System.IntPtr Begin(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?end@ImGuiTextBuffer@@QBEPBDXZ")]
            internal static extern System.IntPtr End(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?clear@ImGuiTextBuffer@@QAEXXZ")]
            internal static extern void Clear(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?reserve@ImGuiTextBuffer@@QAEXH@Z")]
            internal static extern void Reserve(System.IntPtr __instance, int capacity);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?append@ImGuiTextBuffer@@QAEXPBD0@Z")]
            internal static extern void Append(System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string str, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string str_end);

            /// <summary>
            /// Cdecl instead of ThisCall: a member function taking a variable argument list gets
            /// its instance on the stack and has the caller clean the stack, which ThisCall cannot
            /// do.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="?appendf@ImGuiTextBuffer@@QAAXPBDZZ")]
            internal static extern void Appendf(System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string fmt);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?appendfv@ImGuiTextBuffer@@QAEXPBDPAD@Z")]
            internal static extern void Appendfv(System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string fmt, System.IntPtr args);

            // char operator[](int i) const
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="??AImGuiTextBuffer@@QBEDH@Z")]
            internal static extern sbyte OperatorSubscript(System.IntPtr __instance, int i);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?size@ImGuiTextBuffer@@QBEHXZ")]
            internal static extern int Size(System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?empty@ImGuiTextBuffer@@QBE_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool Empty(System.IntPtr __instance);

            /// <summary>
            /// The returned pointer is converted to a string by the CStr property, not by the
            /// marshaller.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint="?c_str@ImGuiTextBuffer@@QBEPBDXZ")]
            internal static extern System.IntPtr CStr(System.IntPtr __instance);
        }
    }
}

/*
 * Wraps a native text filter and its nested text range in managed classes that each own or borrow
 * one block of unmanaged memory at __Instance. Public constructors allocate that block with
 * AllocHGlobal, register the wrapper in a per-type weak map keyed by address, then run the native
 * constructor in place. Every later call passes that same address to the matching native entry
 * point, choosing the 64-bit Cdecl binding or the 32-bit ThisCall binding from
 * Environment.Is64BitProcess. Dispose, or the finalizer, removes the map entry, runs the native
 * destructor where one is bound and owned, and frees owned memory. After that __Instance is zero,
 * so further Dispose calls return early.
 */
namespace DearImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImGuiTextFilter : IDisposable
    {
        public partial class ImGuiTextRange : IDisposable
        {
            /// <summary>
            /// Managed mirror of the native range's memory layout. sizeof of this struct sets how
            /// many bytes each range block gets, so the field order and types must stay in step
            /// with the native side.
            /// </summary>
            internal struct __Internal
            {
                /// <summary>
                /// When __b_OwnsNativeMemory is set, Dispose frees this pointer with FreeCoTaskMem,
                /// so in that case it must hold memory from the CoTaskMem allocator.
                /// </summary>
                internal global::System.IntPtr b;

                /// <summary>
                /// Same rule as b, under __e_OwnsNativeMemory.
                /// </summary>
                internal global::System.IntPtr e;
            }

            /// <summary>
            /// Bindings for 32-bit processes, where member functions use the ThisCall convention
            /// and the instance pointer travels as the implicit this argument.
            /// </summary>
            private struct __Internal32
            {
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiTextRange@ImGuiTextFilter@@QAE@XZ")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

                /// <summary>
                /// Receives the two UTF-8 pointers made by the string constructor.
                /// </summary>
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiTextRange@ImGuiTextFilter@@QAE@PBD0@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _b, global::System.IntPtr _e);

                /// <summary>
                /// Receives the address of the source range for the copy constructor.
                /// </summary>
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiTextRange@ImGuiTextFilter@@QAE@$$QAU01@@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="?split@ImGuiTextRange@ImGuiTextFilter@@QBEXDPAU?$ImVector@UImGuiTextRange@ImGuiTextFilter@@@@@Z")]
                internal static extern void Split(global::System.IntPtr __instance, sbyte separator, global::System.IntPtr @out);

                /// <summary>
                /// The native bool is read back as one byte (I1), not as the default four-byte
                /// Win32 BOOL.
                /// </summary>
                [SuppressUnmanagedCodeSecurity]
                [return: MarshalAsAttribute(UnmanagedType.I1)]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="?empty@ImGuiTextRange@ImGuiTextFilter@@QBE_NXZ")]
                internal static extern bool Empty(global::System.IntPtr __instance);
            }

            /// <summary>
            /// Bindings for 64-bit processes, using Cdecl and the 64-bit entry point names. Each
            /// set matches only its own process bitness, which is why every call checks
            /// Is64BitProcess.
            /// </summary>
            private struct __Internal64
            {
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiTextRange@ImGuiTextFilter@@QEAA@XZ")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiTextRange@ImGuiTextFilter@@QEAA@PEBD0@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _b, global::System.IntPtr _e);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiTextRange@ImGuiTextFilter@@QEAA@$$QEAU01@@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="?split@ImGuiTextRange@ImGuiTextFilter@@QEBAXDPEAU?$ImVector@UImGuiTextRange@ImGuiTextFilter@@@@@Z")]
                internal static extern void Split(global::System.IntPtr __instance, sbyte separator, global::System.IntPtr @out);

                [SuppressUnmanagedCodeSecurity]
                [return: MarshalAsAttribute(UnmanagedType.I1)]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="?empty@ImGuiTextRange@ImGuiTextFilter@@QEBA_NXZ")]
                internal static extern bool Empty(global::System.IntPtr __instance);
            }

            /// <summary>
            /// True only when this wrapper allocated the block at __Instance or copied bytes into
            /// it. Dispose frees the block only then.
            /// </summary>
            private protected bool __ownsNativeInstance;

            /// <summary>
            /// Address of the native range. It stays zero when the void* constructor gets null, and
            /// it is set back to zero by Dispose.
            /// </summary>
            internal global::System.IntPtr __Instance { get; set; }

            /// <summary>
            /// Shared by all ranges across threads. The values are weak references, so a registered
            /// wrapper can still be collected, after which lookups for its address fail.
            /// </summary>
            internal static readonly ConcurrentDictionary<global::System.IntPtr, WeakReference<global::DearImGui.ImGuiTextFilter.ImGuiTextRange>> NativeToManagedMap =
                new ConcurrentDictionary<global::System.IntPtr, WeakReference<global::DearImGui.ImGuiTextFilter.ImGuiTextRange>>();

            internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::DearImGui.ImGuiTextFilter.ImGuiTextRange managed)
            {
                // Indexer assignment replaces any earlier entry for the same address, so the most
                // recently recorded wrapper wins.
                NativeToManagedMap[native] = new WeakReference<global::DearImGui.ImGuiTextFilter.ImGuiTextRange>(managed);
            }

            internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::DearImGui.ImGuiTextFilter.ImGuiTextRange managed)
            {
                managed = null;
                // Fails both when no entry exists and when its wrapper has been collected; in
                // either case managed stays null.
                return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
            }

            /// <summary>
            /// Wraps an existing block without owning it. The wrapper is not registered, and
            /// disposing it neither frees nor destroys the native memory.
            /// </summary>
            internal static global::DearImGui.ImGuiTextFilter.ImGuiTextRange __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
            {
                if (native == global::System.IntPtr.Zero)
                    return null;
                return new global::DearImGui.ImGuiTextFilter.ImGuiTextRange(native.ToPointer(), skipVTables);
            }

            /// <summary>
            /// Returns the live registered wrapper for the address if one exists. Otherwise it
            /// returns a new borrowing wrapper, which is registered only when saveInstance is true.
            /// A zero address gives null.
            /// </summary>
            internal static global::DearImGui.ImGuiTextFilter.ImGuiTextRange __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
            {
                if (native == global::System.IntPtr.Zero)
                    return null;
                if (__TryGetNativeToManagedMapping(native, out var managed))
                    return managed;
                var result = __CreateInstance(native, skipVTables);
                if (saveInstance)
                    __RecordNativeToManagedMapping(native, result);
                return result;
            }

            /// <summary>
            /// Turns a by-value native range into an owning wrapper over a fresh copy of its bytes.
            /// </summary>
            internal static global::DearImGui.ImGuiTextFilter.ImGuiTextRange __CreateInstance(__Internal native, bool skipVTables = false)
            {
                return new global::DearImGui.ImGuiTextFilter.ImGuiTextRange(native, skipVTables);
            }

            /// <summary>
            /// Makes a bitwise copy into a new AllocHGlobal block. No native constructor runs on
            /// it, and the caller becomes responsible for freeing it.
            /// </summary>
            private static void* __CopyValue(__Internal native)
            {
                var ret = Marshal.AllocHGlobal(sizeof(__Internal));
                *(__Internal*) ret = native;
                return ret.ToPointer();
            }

            /// <summary>
            /// Marks the copied block as owned and registers it. The b and e flags stay false, so
            /// this wrapper never frees the pointers inside the copy.
            /// </summary>
            private ImGuiTextRange(__Internal native, bool skipVTables = false)
                : this(__CopyValue(native), skipVTables)
            {
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
            }

            private bool __b_OwnsNativeMemory = false;
            private bool __e_OwnsNativeMemory = false;

            /// <summary>
            /// Base path for all borrowed addresses. With null it leaves __Instance at zero, which
            /// makes Dispose a no-op.
            /// </summary>
            private protected ImGuiTextRange(void* native, bool skipVTables = false)
            {
                if (native == null)
                    return;
                __Instance = new global::System.IntPtr(native);
            }

            /// <summary>
            /// Allocates and registers before the native constructor runs, so the map entry exists
            /// while the block still holds uninitialized bytes. No string memory is owned, so only
            /// the block is freed later.
            /// </summary>
            public ImGuiTextRange()
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                if (Environment.Is64BitProcess)
                    __Internal64.ctor(__Instance);
                else
                    __Internal32.ctor(__Instance);
            }

            /// <summary>
            /// _b and _e are marshalled as UTF-8 strings before the native constructor runs in
            /// place. The native range keeps pointing at them, so this wrapper owns the copies and
            /// frees them when it is disposed.
            /// </summary>
            public ImGuiTextRange(string _b, string _e)
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                // Both strings are copied into CoTaskMem here; a null string yields a zero pointer
                // rather than an exception.
                var __arg0 = Marshal.StringToCoTaskMemUTF8(_b);
                var __arg1 = Marshal.StringToCoTaskMemUTF8(_e);
                // Dispose frees these copies by reading them back out of the b and e fields of the
                // block, not from these local variables.
                __b_OwnsNativeMemory = __e_OwnsNativeMemory = true;
                if (Environment.Is64BitProcess)
                    __Internal64.ctor(__Instance, __arg0, __arg1);
                else
                    __Internal32.ctor(__Instance, __arg0, __arg1);
            }

            /// <summary>
            /// The b and e ownership flags stay false here, so disposing this copy frees only its
            /// own block and leaves the source's strings to the source.
            /// </summary>
            public ImGuiTextRange(global::DearImGui.ImGuiTextFilter.ImGuiTextRange _0)
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                if (ReferenceEquals(_0, null))
                    throw new ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
                var __arg0 = _0.__Instance;
                if (Environment.Is64BitProcess)
                    __Internal64.ctor(__Instance, __arg0);
                else
                    __Internal32.ctor(__Instance, __arg0);
            }

            /// <summary>
            /// Frees what this wrapper owns (its block and its own copies of b and e) if Dispose was
            /// never called.
            /// </summary>
            ~ImGuiTextRange()
            {
                // Passes disposing as false. The release steps in Dispose read neither flag, so
                // the same memory is freed on this path as on an explicit Dispose.
                Dispose(false, callNativeDtor: __ownsNativeInstance);
            }

            public void Dispose()
            {
                Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
                // After an explicit Dispose the finalizer has nothing left to do, so it is
                // suppressed.
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Release order: drop the map entry first so lookups can no longer return this
            /// wrapper. Next free the owned string copies, which are read out of the block and so
            /// must go before it. Free the block last.
            /// </summary>
            private protected virtual void Dispose(bool disposing, bool callNativeDtor)
            {
                // Zero means the wrapper was never attached or is already disposed, so repeated
                // Dispose calls are harmless.
                if (__Instance == global::System.IntPtr.Zero)
                    return;
                NativeToManagedMap.TryRemove(__Instance, out _);
                if (__b_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((__Internal*) __Instance)->b);
                if (__e_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((__Internal*) __Instance)->e);
                if (__ownsNativeInstance)
                    Marshal.FreeHGlobal(__Instance);
                // Zeroing marks the wrapper as released for the early return above.
                __Instance = global::System.IntPtr.Zero;
            }

            public void Split(char separator, ref global::DearImGui.ImVector<global::DearImGui.ImGuiTextFilter.ImGuiTextRange> @out)
            {
                // Convert.ToSByte throws OverflowException for any char above 127, so only ASCII
                // separators such as ',' (44) get through.
                var __arg0 = Convert.ToSByte(separator);
                // Pinning the ref argument keeps the caller's vector at a fixed address while
                // native code writes into it. The address is valid only inside this block.
                fixed (global::DearImGui.ImVector<global::DearImGui.ImGuiTextFilter.ImGuiTextRange>* __out1 = &@out)
                {
                    var __arg1 = new global::System.IntPtr(__out1);
                    if (Environment.Is64BitProcess)
                        __Internal64.Split(__Instance, __arg0, __arg1);
                    else
                        __Internal32.Split(__Instance, __arg0, __arg1);
                }
            }

            /// <summary>
            /// Evaluated natively on every read; nothing is cached on the managed side.
            /// </summary>
            public bool Empty
            {
                get
                {
                    var __ret = Environment.Is64BitProcess ? __Internal64.Empty(__Instance) : __Internal32.Empty(__Instance);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Layout mirror of the native filter: 256 bytes of input text, then the filter vector,
        /// then CountGrep. The allocation size comes from sizeof of this struct, so the fields must
        /// match the native order and sizes.
        /// </summary>
        internal unsafe struct __Internal
        {
            /// <summary>
            /// Fixed inline buffer of 256 signed bytes, so the struct embeds the text itself
            /// instead of a pointer to it.
            /// </summary>
            internal fixed sbyte InputBuf[256];

            /// <summary>
            /// Embedded by value through the vector's own layout mirror.
            /// </summary>
            internal global::DearImGui.ImVector.__Internal Filters;

            internal int CountGrep;
        }

        /// <summary>
        /// 32-bit ThisCall bindings. The CppSharp custom marshaler converts string parameters to
        /// UTF-8 for the length of each call.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiTextFilter@@QAE@PBD@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string default_filter);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiTextFilter@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <summary>
            /// Native destructor. Only Dispose calls it, and only when callNativeDtor is true.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImGuiTextFilter@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Draw@ImGuiTextFilter@@QAE_NPBDM@Z")]
            internal static extern bool Draw(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string label, float width);

            /// <summary>
            /// Both strings are marshalled independently, and a null text_end is sent as a null
            /// pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PassFilter@ImGuiTextFilter@@QBE_NPBD0@Z")]
            internal static extern bool PassFilter(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text_end);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Build@ImGuiTextFilter@@QAEXXZ")]
            internal static extern void Build(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Clear@ImGuiTextFilter@@QAEXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?IsActive@ImGuiTextFilter@@QBE_NXZ")]
            internal static extern bool IsActive(global::System.IntPtr __instance);
        }

        /// <summary>
        /// 64-bit Cdecl bindings that mirror the 32-bit set one for one.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTextFilter@@QEAA@PEBD@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string default_filter);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTextFilter@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImGuiTextFilter@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Draw@ImGuiTextFilter@@QEAA_NPEBDM@Z")]
            internal static extern bool Draw(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string label, float width);

            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PassFilter@ImGuiTextFilter@@QEBA_NPEBD0@Z")]
            internal static extern bool PassFilter(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text_end);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Build@ImGuiTextFilter@@QEAAXXZ")]
            internal static extern void Build(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Clear@ImGuiTextFilter@@QEAAXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?IsActive@ImGuiTextFilter@@QEBA_NXZ")]
            internal static extern bool IsActive(global::System.IntPtr __instance);
        }

        /// <summary>
        /// True for filters this wrapper allocated or copied. It controls both the native
        /// destructor call and the FreeHGlobal in Dispose.
        /// </summary>
        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        /// <summary>
        /// Same weak, thread-safe address map as the range's, kept separately for this type.
        /// </summary>
        internal static readonly ConcurrentDictionary<global::System.IntPtr, WeakReference<global::DearImGui.ImGuiTextFilter>> NativeToManagedMap =
            new ConcurrentDictionary<global::System.IntPtr, WeakReference<global::DearImGui.ImGuiTextFilter>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::DearImGui.ImGuiTextFilter managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::DearImGui.ImGuiTextFilter>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::DearImGui.ImGuiTextFilter managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        /// <summary>
        /// Borrowing wrapper: it is not registered, and because __ownsNativeInstance stays false,
        /// Dispose neither destroys nor frees the native filter.
        /// </summary>
        internal static global::DearImGui.ImGuiTextFilter __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiTextFilter(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Looks up first, then creates. With saveInstance false, repeated calls for one address
        /// each return a new wrapper unless another wrapper for that address is registered.
        /// </summary>
        internal static global::DearImGui.ImGuiTextFilter __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::DearImGui.ImGuiTextFilter __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiTextFilter(native, skipVTables);
        }

        /// <summary>
        /// Bitwise copy of every field, including the 256-byte buffer and the vector's layout
        /// mirror, into a new block; no native copy constructor runs.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Owns the copy, so Dispose will run the native destructor on these copied bytes as well
        /// as free them.
        /// </summary>
        private ImGuiTextFilter(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// With a null pointer the wrapper stays detached and Dispose returns at once.
        /// </summary>
        private protected ImGuiTextFilter(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// The default empty string passes empty UTF-8 text to the native constructor. The mapping
        /// is recorded before that constructor runs.
        /// </summary>
        public ImGuiTextFilter(string default_filter = "")
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, default_filter);
            else
                __Internal32.ctor(__Instance, default_filter);
        }

        public ImGuiTextFilter(global::DearImGui.ImGuiTextFilter _0)
        {
            // The null check comes before allocation, so a null argument leaves nothing allocated
            // or registered.
            if (ReferenceEquals(_0, null))
                throw new ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            // The source is passed by address and stays owned by its own wrapper.
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, __arg0);
            else
                __Internal32.ctor(__Instance, __arg0);
        }

        ~ImGuiTextFilter()
        {
            // Runs only when Dispose was not called. Whether the destructor runs depends on
            // ownership, not on the disposing flag.
            Dispose(false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Order matters here. The map entry goes first, the native destructor must run while the
        /// block is still allocated, and only then is the block freed.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // Both callers here pass __ownsNativeInstance, so a borrowed filter is never destroyed
            // from managed code.
            if (callNativeDtor)
            {
                if (Environment.Is64BitProcess)
                    __Internal64.dtor(__Instance);
                else
                    __Internal32.dtor(__Instance);
            }
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zero makes later Dispose calls return early.
            __Instance = global::System.IntPtr.Zero;
        }

        /// <summary>
        /// label and width go to native code unchanged, and the result comes back as a one-byte
        /// native bool.
        /// </summary>
        public bool Draw(string label = "Filter (inc,-exc)", float width = 0.0f)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.Draw(__Instance, label, width) : __Internal32.Draw(__Instance, label, width);
            return __ret;
        }

        /// <summary>
        /// text_end defaults to null, which is sent as a null pointer.
        /// </summary>
        public bool PassFilter(string text, string text_end = null)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.PassFilter(__Instance, text, text_end) : __Internal32.PassFilter(__Instance, text, text_end);
            return __ret;
        }

        /// <summary>
        /// Runs the native Build on the current instance, splitting the typed terms in InputBuf
        /// into Filters.
        /// </summary>
        public void Build()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Build(__Instance);
            else
                __Internal32.Build(__Instance);
        }

        /// <summary>
        /// Works on the block in place and leaves the wrapper's ownership unchanged.
        /// </summary>
        public void Clear()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Clear(__Instance);
            else
                __Internal32.Clear(__Instance);
        }

        /// <summary>
        /// Each conversion allocates a new owning native filter. The result must be disposed, or it
        /// is freed only by the finalizer.
        /// </summary>
        public static implicit operator global::DearImGui.ImGuiTextFilter(string default_filter)
        {
            return new global::DearImGui.ImGuiTextFilter(default_filter);
        }

        /// <summary>
        /// Queried natively on each access; there is no managed cache.
        /// </summary>
        public bool IsActive
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.IsActive(__Instance) : __Internal32.IsActive(__Instance);
                return __ret;
            }
        }
    }
}

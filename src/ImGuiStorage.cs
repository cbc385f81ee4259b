/*
 * Wraps a native ImGuiStorage key/value store from the "imgui" library, and its ImGuiStoragePair
 * entry type, in managed classes that keep the native object's address in __Instance. Each public
 * member forwards to a P/Invoke import. On every call it chooses the 32-bit thiscall set or the
 * 64-bit cdecl set using Environment.Is64BitProcess. Public constructors allocate
 * sizeof(__Internal) bytes with AllocHGlobal, record the address in a static weak-reference map,
 * and then run the native constructor on that block. Dispose or the finalizer reverses this: it
 * removes the map entry, runs the native destructor where the block is owned, and frees the block.
 * Internal factories can instead wrap an existing native address without owning it, or take an
 * owned bitwise copy of a struct value.
 */
namespace DearImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// An instance either owns its block (__ownsNativeInstance true, memory from AllocHGlobal) or
    /// borrows native memory that something else owns. Every member except Dispose passes
    /// __Instance to native code as the object pointer, so none of them should be called after
    /// Dispose has set it to zero.
    /// </summary>
    public unsafe class ImGuiStorage : IDisposable
    {
        /// <summary>
        /// Managed mirror of the native object's fields. sizeof(__Internal) is the number of bytes
        /// allocated for each owned instance, so it has to match the native layout on both 32-bit
        /// and 64-bit platforms.
        /// </summary>
        internal struct __Internal
        {
            /// <summary>
            /// The storage's whole state is this one vector of pairs. Copying the struct copies its
            /// bytes and nothing else.
            /// </summary>
            internal global::DearImGui.ImVector.__Internal Data;
        }

        /// <summary>
        /// 32-bit imports. Member functions there use thiscall, which passes __instance as the
        /// hidden this pointer. Their decorated entry point names also differ from the 64-bit ones,
        /// so the two sets cannot share declarations.
        /// </summary>
        private struct __Internal32
        {
            /// <summary>
            /// Builds a new object at __instance from the existing object at _0. Like every
            /// constructor import, it returns the this pointer, and the callers here ignore that
            /// return value.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiStorage@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <summary>
            /// Default constructor run on freshly allocated, uninitialised memory at __instance.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiStorage@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// Releases what the native object holds, not the block it lives in. The managed side
            /// frees that block with FreeHGlobal afterwards.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImGuiStorage@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Clear@ImGuiStorage@@QAEXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            /// <summary>
            /// Gives default_val back when key has no entry.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetInt@ImGuiStorage@@QBEHIH@Z")]
            internal static extern int GetInt(global::System.IntPtr __instance, uint key, int default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetInt@ImGuiStorage@@QAEXIH@Z")]
            internal static extern void SetInt(global::System.IntPtr __instance, uint key, int val);

            /// <summary>
            /// A native bool is one byte wide, hence the I1 marshalling on the return value.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetBool@ImGuiStorage@@QBE_NI_N@Z")]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            internal static extern bool GetBool(global::System.IntPtr __instance, uint key, bool default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetBool@ImGuiStorage@@QAEXI_N@Z")]
            internal static extern void SetBool(global::System.IntPtr __instance, uint key, bool val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetFloat@ImGuiStorage@@QBEMIM@Z")]
            internal static extern float GetFloat(global::System.IntPtr __instance, uint key, float default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetFloat@ImGuiStorage@@QAEXIM@Z")]
            internal static extern void SetFloat(global::System.IntPtr __instance, uint key, float val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetVoidPtr@ImGuiStorage@@QBEPAXI@Z")]
            internal static extern global::System.IntPtr GetVoidPtr(global::System.IntPtr __instance, uint key);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetVoidPtr@ImGuiStorage@@QAEXIPAX@Z")]
            internal static extern void SetVoidPtr(global::System.IntPtr __instance, uint key, global::System.IntPtr val);

            /// <summary>
            /// The Ref imports return raw pointers with no marshalling step, so the caller reads
            /// and writes the value directly in native memory.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetIntRef@ImGuiStorage@@QAEPAHIH@Z")]
            internal static extern int* GetIntRef(global::System.IntPtr __instance, uint key, int default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetBoolRef@ImGuiStorage@@QAEPA_NI_N@Z")]
            internal static extern bool* GetBoolRef(global::System.IntPtr __instance, uint key, bool default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetFloatRef@ImGuiStorage@@QAEPAMIM@Z")]
            internal static extern float* GetFloatRef(global::System.IntPtr __instance, uint key, float default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetVoidPtrRef@ImGuiStorage@@QAEPAPAXIPAX@Z")]
            internal static extern global::System.IntPtr* GetVoidPtrRef(global::System.IntPtr __instance, uint key, global::System.IntPtr default_val);

            /// <summary>
            /// Writes val into every pair's integer slot.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetAllInt@ImGuiStorage@@QAEXH@Z")]
            internal static extern void SetAllInt(global::System.IntPtr __instance, int val);

            /// <summary>
            /// Sorts the pair array by key. Lookups search that array on the assumption that it is
            /// ordered.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?BuildSortByKey@ImGuiStorage@@QAEXXZ")]
            internal static extern void BuildSortByKey(global::System.IntPtr __instance);
        }

        /// <summary>
        /// 64-bit imports. x64 has a single native calling convention, so Cdecl also serves member
        /// functions, with the instance passed as the first argument.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiStorage@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiStorage@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImGuiStorage@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Clear@ImGuiStorage@@QEAAXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetInt@ImGuiStorage@@QEBAHIH@Z")]
            internal static extern int GetInt(global::System.IntPtr __instance, uint key, int default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetInt@ImGuiStorage@@QEAAXIH@Z")]
            internal static extern void SetInt(global::System.IntPtr __instance, uint key, int val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetBool@ImGuiStorage@@QEBA_NI_N@Z")]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            internal static extern bool GetBool(global::System.IntPtr __instance, uint key, bool default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetBool@ImGuiStorage@@QEAAXI_N@Z")]
            internal static extern void SetBool(global::System.IntPtr __instance, uint key, bool val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetFloat@ImGuiStorage@@QEBAMIM@Z")]
            internal static extern float GetFloat(global::System.IntPtr __instance, uint key, float default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetFloat@ImGuiStorage@@QEAAXIM@Z")]
            internal static extern void SetFloat(global::System.IntPtr __instance, uint key, float val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetVoidPtr@ImGuiStorage@@QEBAPEAXI@Z")]
            internal static extern global::System.IntPtr GetVoidPtr(global::System.IntPtr __instance, uint key);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetVoidPtr@ImGuiStorage@@QEAAXIPEAX@Z")]
            internal static extern void SetVoidPtr(global::System.IntPtr __instance, uint key, global::System.IntPtr val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetIntRef@ImGuiStorage@@QEAAPEAHIH@Z")]
            internal static extern int* GetIntRef(global::System.IntPtr __instance, uint key, int default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetBoolRef@ImGuiStorage@@QEAAPEA_NI_N@Z")]
            internal static extern bool* GetBoolRef(global::System.IntPtr __instance, uint key, bool default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetFloatRef@ImGuiStorage@@QEAAPEAMIM@Z")]
            internal static extern float* GetFloatRef(global::System.IntPtr __instance, uint key, float default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetVoidPtrRef@ImGuiStorage@@QEAAPEAPEAXIPEAX@Z")]
            internal static extern global::System.IntPtr* GetVoidPtrRef(global::System.IntPtr __instance, uint key, global::System.IntPtr default_val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetAllInt@ImGuiStorage@@QEAAXH@Z")]
            internal static extern void SetAllInt(global::System.IntPtr __instance, int val);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?BuildSortByKey@ImGuiStorage@@QEAAXXZ")]
            internal static extern void BuildSortByKey(global::System.IntPtr __instance);
        }

        /// <summary>
        /// Managed handle for one key/value entry. No native destructor is imported for it, so its
        /// Dispose only unregisters the address and frees an owned block.
        /// </summary>
        public unsafe class ImGuiStoragePair : IDisposable
        {
            /// <summary>
            /// key sits at offset 0 and the value union after it, aligned as a pointer: at offset 4
            /// (a pair of 8 bytes) in a 32-bit process, at offset 8 (16 bytes) in a 64-bit one, as
            /// natively.
            /// </summary>
            [StructLayoutAttribute(LayoutKind.Sequential)]
            internal struct __Internal
            {
                /// <summary>
                /// Same uint key type that the storage's Get and Set methods take.
                /// </summary>
                internal uint key;

                internal __Value val;
            }

            /// <summary>
            /// val_i, val_f and val_p all start at offset 0, like a native union, so writing one of
            /// them overwrites the others.
            /// </summary>
            [StructLayoutAttribute(LayoutKind.Explicit)]
            internal struct __Value
            {
                [FieldOffset(0)]
                internal int val_i;

                [FieldOffset(0)]
                internal float val_f;

                [FieldOffset(0)]
                internal global::System.IntPtr val_p;
            }

            /// <summary>
            /// ctor and ctor_1 both take a key and a value. ctor_1 is the float one, while the int
            /// and pointer forms share the name ctor and differ by the value's type.
            /// </summary>
            private struct __Internal32
            {
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QAE@IH@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, uint _key, int _val_i);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QAE@IM@Z")]
                internal static extern global::System.IntPtr ctor_1(global::System.IntPtr __instance, uint _key, float _val_f);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QAE@IPAX@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, uint _key, global::System.IntPtr _val_p);

                /// <summary>
                /// Builds a pair at __instance from the pair at _0.
                /// </summary>
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QAE@$$QAU01@@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
            }

            private struct __Internal64
            {
                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QEAA@IH@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, uint _key, int _val_i);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QEAA@IM@Z")]
                internal static extern global::System.IntPtr ctor_1(global::System.IntPtr __instance, uint _key, float _val_f);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QEAA@IPEAX@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, uint _key, global::System.IntPtr _val_p);

                [SuppressUnmanagedCodeSecurity]
                [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                    EntryPoint="??0ImGuiStoragePair@ImGuiStorage@@QEAA@$$QEAU01@@Z")]
                internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);
            }

            /// <summary>
            /// Holds each wrapper by weak reference, so the map never keeps a wrapper alive. An
            /// entry is removed when its wrapper is disposed or finalized.
            /// </summary>
            internal static readonly ConcurrentDictionary<global::System.IntPtr, WeakReference<ImGuiStoragePair>> NativeToManagedMap =
                new ConcurrentDictionary<global::System.IntPtr, WeakReference<ImGuiStoragePair>>();

            /// <summary>
            /// True only when this wrapper allocated __Instance itself. It decides whether Dispose
            /// frees the block and, for ImGuiStorage, also whether the native destructor runs.
            /// </summary>
            private protected bool __ownsNativeInstance;

            /// <summary>
            /// Address of the native object. It is zero after Dispose or when the wrapper was built
            /// from a null pointer.
            /// </summary>
            internal global::System.IntPtr __Instance { get; set; }

            internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiStoragePair managed)
            {
                // The indexer replaces any earlier entry for the same address, so the most
                // recently recorded wrapper is the one found.
                NativeToManagedMap[native] = new WeakReference<ImGuiStoragePair>(managed);
            }

            internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiStoragePair managed)
            {
                managed = null;
                // Returns false both when the address was never recorded and when its wrapper has
                // already been collected. managed is null in both cases.
                return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
            }

            /// <summary>
            /// Wraps the address without owning or recording it, so each call yields a new wrapper.
            /// Disposing such a wrapper leaves the native memory in place.
            /// </summary>
            internal static ImGuiStoragePair __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
            {
                if (native == global::System.IntPtr.Zero)
                    return null;
                return new ImGuiStoragePair(native.ToPointer(), skipVTables);
            }

            /// <summary>
            /// Reuses a live recorded wrapper for the address; otherwise it makes a borrowed one
            /// and records it only when saveInstance is true. Example: two calls for an unrecorded
            /// address with saveInstance false return two different objects, while with true the
            /// second call returns the first object.
            /// </summary>
            internal static ImGuiStoragePair __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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
            /// Takes the native struct by value. The private constructor below copies it into new
            /// memory that the wrapper owns.
            /// </summary>
            internal static ImGuiStoragePair __CreateInstance(__Internal native, bool skipVTables = false)
            {
                return new ImGuiStoragePair(native, skipVTables);
            }

            /// <summary>
            /// Bitwise copy into a fresh block of sizeof(__Internal) bytes. No native constructor
            /// runs, so any pointer inside the value is shared with the source.
            /// </summary>
            private static void* __CopyValue(__Internal native)
            {
                var ret = Marshal.AllocHGlobal(sizeof(__Internal));
                *(__Internal*) ret = native;
                return ret.ToPointer();
            }

            /// <summary>
            /// Chains to the pointer constructor with the copied block, then marks it owned and
            /// records it, so Dispose frees the copy.
            /// </summary>
            private ImGuiStoragePair(__Internal native, bool skipVTables = false)
                : this(__CopyValue(native), skipVTables)
            {
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
            }

            /// <summary>
            /// A null pointer leaves __Instance at zero, which makes a later Dispose return at
            /// once. skipVTables is not read here.
            /// </summary>
            private protected ImGuiStoragePair(void* native, bool skipVTables = false)
            {
                if (native == null)
                    return;
                __Instance = new global::System.IntPtr(native);
            }

            /// <summary>
            /// The block is allocated and registered before the native constructor writes the key
            /// and the integer value into it.
            /// </summary>
            public ImGuiStoragePair(uint _key, int _val_i)
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                if (Environment.Is64BitProcess)
                    __Internal64.ctor(__Instance, _key, _val_i);
                else
                    __Internal32.ctor(__Instance, _key, _val_i);
            }

            /// <summary>
            /// Goes through ctor_1, the import whose value parameter is a float.
            /// </summary>
            public ImGuiStoragePair(uint _key, float _val_f)
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                if (Environment.Is64BitProcess)
                    __Internal64.ctor_1(__Instance, _key, _val_f);
                else
                    __Internal32.ctor_1(__Instance, _key, _val_f);
            }

            /// <summary>
            /// Stores the pointer value itself. What it points at is neither copied nor owned by
            /// the pair.
            /// </summary>
            public ImGuiStoragePair(uint _key, global::System.IntPtr _val_p)
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                if (Environment.Is64BitProcess)
                    __Internal64.ctor(__Instance, _key, _val_p);
                else
                    __Internal32.ctor(__Instance, _key, _val_p);
            }

            /// <summary>
            /// Builds a new owned pair from the native pair at _0.__Instance through the
            /// two-pointer constructor. A null _0 throws ArgumentNullException.
            /// </summary>
            public ImGuiStoragePair(ImGuiStoragePair _0)
            {
                __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
                __ownsNativeInstance = true;
                __RecordNativeToManagedMapping(__Instance, this);
                if (ReferenceEquals(_0, null))
                    throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
                var __arg0 = _0.__Instance;
                if (Environment.Is64BitProcess)
                    __Internal64.ctor(__Instance, __arg0);
                else
                    __Internal32.ctor(__Instance, __arg0);
            }

            /// <summary>
            /// Runs on the finalizer thread when Dispose was never called. The Dispose overload
            /// below reads neither of its flags.
            /// </summary>
            ~ImGuiStoragePair()
            {
                Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
            }

            public void Dispose()
            {
                Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
                // After an explicit Dispose the finalizer is skipped, since nothing is left to
                // release.
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// The zero check makes repeat calls harmless. The first call unregisters the address,
            /// frees the block if it is owned and zeroes __Instance, and every later call returns
            /// at once.
            /// </summary>
            private protected virtual void Dispose(bool disposing, bool callNativeDtor)
            {
                if (__Instance == global::System.IntPtr.Zero)
                    return;
                NativeToManagedMap.TryRemove(__Instance, out _);
                if (__ownsNativeInstance)
                    Marshal.FreeHGlobal(__Instance);
                __Instance = global::System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Separate from the pair map and keyed by the address of each ImGuiStorage object. Lookups
        /// therefore never return a pair wrapper for a storage address.
        /// </summary>
        internal static readonly ConcurrentDictionary<global::System.IntPtr, WeakReference<ImGuiStorage>> NativeToManagedMap =
            new ConcurrentDictionary<global::System.IntPtr, WeakReference<ImGuiStorage>>();

        /// <summary>
        /// Set by the public constructors and by the struct-copy constructor. It stays false for
        /// wrappers made from a raw address.
        /// </summary>
        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Passed as the object pointer to every native call below.
        /// </summary>
        internal global::System.IntPtr __Instance { get; set; }

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiStorage managed)
        {
            // Stores a weak reference, so this entry alone does not keep the wrapper from being
            // collected.
            NativeToManagedMap[native] = new WeakReference<ImGuiStorage>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiStorage managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImGuiStorage __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Borrowed wrapper: Dispose on it neither runs the native destructor nor frees
            // anything.
            return new ImGuiStorage(native.ToPointer(), skipVTables);
        }

        internal static ImGuiStorage __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // If the recorded wrapper has been collected, this test fails and a new wrapper is
            // made for the same address.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiStorage __CreateInstance(__Internal native, bool skipVTables = false)
        {
            // The resulting wrapper owns a copy of native, not the memory native came from.
            return new ImGuiStorage(native, skipVTables);
        }

        /// <summary>
        /// Only the struct's bytes are copied. Nothing here allocates separate storage for the
        /// vector they describe, yet Dispose later runs the native destructor on this copy.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Owned copy: Dispose runs the native destructor on it and then frees the block.
        /// </summary>
        private ImGuiStorage(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected ImGuiStorage(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Null is rejected before any allocation. A block is then allocated, registered and built
        /// from _0's native object through the two-pointer constructor.
        /// </summary>
        public ImGuiStorage(ImGuiStorage _0)
        {
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, __arg0);
            else
                __Internal32.ctor(__Instance, __arg0);
        }

        /// <summary>
        /// The native default constructor leaves the storage with no pairs.
        /// </summary>
        public ImGuiStorage()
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
        /// If an owning instance is never disposed, its native destructor and free still run here,
        /// on the finalizer thread.
        /// </summary>
        ~ImGuiStorage()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Order matters here. The map entry goes first, the native destructor runs while the block
        /// is still allocated, and only then is the block freed. Zeroing __Instance makes any later
        /// call return early. A borrowed wrapper only leaves the map, since callNativeDtor and
        /// __ownsNativeInstance are both false for it.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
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
            __Instance = global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Removes all pairs through the native call. The wrapper and its block stay usable for
        /// further Get and Set calls.
        /// </summary>
        public void Clear()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Clear(__Instance);
            else
                __Internal32.Clear(__Instance);
        }

        /// <summary>
        /// Each accessor repeats the platform check on every call and passes __Instance as the
        /// native this. Example: on a new storage GetInt(7) returns 0 and GetInt(7, 5) returns 5.
        /// </summary>
        public int GetInt(uint key, int default_val = 0)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetInt(__Instance, key, default_val)
                : __Internal32.GetInt(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Inserts a pair when the key is missing and otherwise overwrites its value. The value
        /// fields share storage, so setting an int replaces any float or pointer held under the
        /// same key.
        /// </summary>
        public void SetInt(uint key, int val)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetInt(__Instance, key, val);
            else
                __Internal32.SetInt(__Instance, key, val);
        }

        /// <summary>
        /// Example: on an empty storage GetBool(id) returns false and GetBool(id, true) returns
        /// true, because both fall back to default_val.
        /// </summary>
        public bool GetBool(uint key, bool default_val = false)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetBool(__Instance, key, default_val)
                : __Internal32.GetBool(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Stores under the same key space as the int, float and pointer setters, so one key can
        /// hold only one of these at a time.
        /// </summary>
        public void SetBool(uint key, bool val)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetBool(__Instance, key, val);
            else
                __Internal32.SetBool(__Instance, key, val);
        }

        /// <summary>
        /// Example: after SetFloat(5, 1.5f), GetFloat(5) returns 1.5, and GetFloat(6, 2f) returns 2
        /// because key 6 has no entry.
        /// </summary>
        public float GetFloat(uint key, float default_val = 0f)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetFloat(__Instance, key, default_val)
                : __Internal32.GetFloat(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Writes into the same value slot that GetInt and GetVoidPtr read for this key.
        /// </summary>
        public void SetFloat(uint key, float val)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetFloat(__Instance, key, val);
            else
                __Internal32.SetFloat(__Instance, key, val);
        }

        /// <summary>
        /// There is no default parameter. For a missing key the native call returns a null pointer,
        /// which arrives here as IntPtr.Zero.
        /// </summary>
        public global::System.IntPtr GetVoidPtr(uint key)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetVoidPtr(__Instance, key)
                : __Internal32.GetVoidPtr(__Instance, key);
            return ret;
        }

        /// <summary>
        /// Stores only the address. The storage does not own or free what val points at.
        /// </summary>
        public void SetVoidPtr(uint key, global::System.IntPtr val)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetVoidPtr(__Instance, key, val);
            else
                __Internal32.SetVoidPtr(__Instance, key, val);
        }

        /// <summary>
        /// When the key is missing, a pair holding default_val is inserted and a pointer to its
        /// value is returned, so callers can update it in place without another lookup. The pairs
        /// live in a vector, so a later insert can move them and leave an earlier pointer dangling.
        /// </summary>
        public int* GetIntRef(uint key, int default_val = 0)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetIntRef(__Instance, key, default_val)
                : __Internal32.GetIntRef(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Same insert-then-point behaviour as GetIntRef. The pointee is the one-byte native bool.
        /// </summary>
        public bool* GetBoolRef(uint key, bool default_val = false)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetBoolRef(__Instance, key, default_val)
                : __Internal32.GetBoolRef(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Same insert-then-point behaviour as GetIntRef, for the float view of the value.
        /// </summary>
        public float* GetFloatRef(uint key, float default_val = 0f)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetFloatRef(__Instance, key, default_val)
                : __Internal32.GetFloatRef(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Points at the stored pointer itself, so writing through it changes what GetVoidPtr
        /// returns for key.
        /// </summary>
        public global::System.IntPtr* GetVoidPtrRef(uint key, global::System.IntPtr default_val = default)
        {
            var ret = Environment.Is64BitProcess
                ? __Internal64.GetVoidPtrRef(__Instance, key, default_val)
                : __Internal32.GetVoidPtrRef(__Instance, key, default_val);
            return ret;
        }

        /// <summary>
        /// Example: pairs {1: 3, 2: 9} become {1: 0, 2: 0} after SetAllInt(0). A float or pointer
        /// held under any key is overwritten too.
        /// </summary>
        public void SetAllInt(int val)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetAllInt(__Instance, val);
            else
                __Internal32.SetAllInt(__Instance, val);
        }

        /// <summary>
        /// Call this after pairs were placed in the vector out of key order and before further Get
        /// or Set calls, which rely on the order.
        /// </summary>
        public void BuildSortByKey()
        {
            if (Environment.Is64BitProcess)
                __Internal64.BuildSortByKey(__Instance);
            else
                __Internal32.BuildSortByKey(__Instance);
        }
    }
}

/*
 * Binds the native input-text callback structure to a managed wrapper that holds the address of
 * its unmanaged memory. __Internal mirrors the native field layout so raw memory can be read or
 * copied as that struct, while __Internal32 and __Internal64 declare the same native entry points
 * for 32-bit and 64-bit processes. A static table of weak references maps native addresses back to
 * wrappers, so __GetOrCreateInstance can return an existing wrapper for an address instead of
 * making another. Ownership is tracked per wrapper, and only memory the wrapper allocated itself
 * is freed when it is disposed or finalized.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe partial class ImGuiInputTextCallbackData : IDisposable
    {
        /// <summary>
        /// Field order and types must match the native structure exactly, because wrappers allocate
        /// sizeof(__Internal) bytes and reinterpret raw native memory as this struct; adding,
        /// removing or reordering a field shifts every later offset.
        /// </summary>
        internal struct __Internal
        {
            internal ImGuiInputTextFlags EventFlag;

            internal ImGuiInputTextFlags Flags;

            internal global::System.IntPtr UserData;

            internal ushort EventChar;

            internal ImGuiKey EventKey;

            internal global::System.IntPtr Buf;

            internal int BufTextLen;

            internal int BufSize;

            internal byte BufDirty;

            internal int CursorPos;

            internal int SelectionStart;

            internal int SelectionEnd;
        }

        /// <summary>
        /// The 32-bit bindings use the thiscall convention, where the native instance address
        /// travels as the hidden this argument; here it appears as the explicit first parameter
        /// __instance.
        /// </summary>
        private struct __Internal32
        {
            /// <summary>
            /// Runs the native default constructor on memory the caller has already allocated; it
            /// does not allocate anything itself.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiInputTextCallbackData@@QAE@XZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// Copy-constructs into __instance from the object at _0; both addresses must point at
            /// native instances of this structure.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiInputTextCallbackData@@QAE@$$QAU0@@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <summary>
            /// pos and bytes_count are handed to the native function unchanged.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?DeleteChars@ImGuiInputTextCallbackData@@QAEXHH@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern void DeleteChars(global::System.IntPtr __instance, int pos, int bytes_count);

            /// <summary>
            /// Both strings are converted to UTF-8 by the CppSharp runtime marshaller before the
            /// call, and text_end may be null.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?InsertChars@ImGuiInputTextCallbackData@@QAEXHPBD0@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern void InsertChars(global::System.IntPtr __instance, int pos,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text_end);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?SelectAll@ImGuiInputTextCallbackData@@QAEXXZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern void SelectAll(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?ClearSelection@ImGuiInputTextCallbackData@@QAEXXZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            internal static extern void ClearSelection(global::System.IntPtr __instance);

            /// <summary>
            /// The native result is a one-byte bool, so the return is marshaled as I1 rather than
            /// the default four-byte Win32 BOOL.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?HasSelection@ImGuiInputTextCallbackData@@QBE_NXZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall)]
            [return: MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
            internal static extern bool HasSelection(global::System.IntPtr __instance);
        }

        /// <summary>
        /// The 64-bit bindings export the same members under their own symbol names and declare
        /// Cdecl, passing the instance pointer as the first argument.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiInputTextCallbackData@@QEAA@XZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "??0ImGuiInputTextCallbackData@@QEAA@$$QEAU0@@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?DeleteChars@ImGuiInputTextCallbackData@@QEAAXHH@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern void DeleteChars(global::System.IntPtr __instance, int pos, int bytes_count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?InsertChars@ImGuiInputTextCallbackData@@QEAAXHPEBD0@Z",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern void InsertChars(global::System.IntPtr __instance, int pos,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text_end);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?SelectAll@ImGuiInputTextCallbackData@@QEAAXXZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern void SelectAll(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?ClearSelection@ImGuiInputTextCallbackData@@QEAAXXZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            internal static extern void ClearSelection(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", EntryPoint = "?HasSelection@ImGuiInputTextCallbackData@@QEBA_NXZ",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [return: MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
            internal static extern bool HasSelection(global::System.IntPtr __instance);
        }

        /// <summary>
        /// Keyed by native address. The values are weak references, so an entry never keeps a
        /// wrapper alive, and a lookup can find the key yet fail because the wrapper was collected.
        /// ConcurrentDictionary lets entries be recorded and removed from several threads without
        /// extra locking.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::DearImGui.ImGuiInputTextCallbackData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::DearImGui.ImGuiInputTextCallbackData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::DearImGui.ImGuiInputTextCallbackData @managed)
        {
            // Indexer assignment overwrites any earlier entry for the same address, so the last
            // wrapper recorded wins.
            NativeToManagedMap[native] = new global::System.WeakReference<global::DearImGui.ImGuiInputTextCallbackData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::DearImGui.ImGuiInputTextCallbackData @managed)
        {
            // The out parameter must be assigned here because TryGetTarget is skipped by the
            // short-circuit when the address is absent, and the caller then sees null.
            @managed = default(global::DearImGui.ImGuiInputTextCallbackData);
            global::System.WeakReference<global::DearImGui.ImGuiInputTextCallbackData> __result0;
            // Returns false both when no entry exists and when the entry's wrapper has already
            // been collected.
            return NativeToManagedMap.TryGetValue(native, out __result0) && __result0.TryGetTarget(out @managed);
        }
        /// <summary>
        /// Wraps an existing native address without copying it, without taking ownership and
        /// without recording it in NativeToManagedMap, so disposing the result frees nothing. A
        /// zero address yields null.
        /// </summary>
        public static global::DearImGui.ImGuiInputTextCallbackData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImGuiInputTextCallbackData((__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Returns the recorded wrapper for this address if it is still alive; otherwise it wraps
        /// the address afresh and records it only when saveInstance is true. For example, two calls
        /// with the same unrecorded address and saveInstance false return two distinct wrappers,
        /// while saveInstance true on the first call makes the second call return that same
        /// wrapper.
        /// </summary>
        internal static global::DearImGui.ImGuiInputTextCallbackData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            global::DearImGui.ImGuiInputTextCallbackData __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __object = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __object);
            return __object;
        }

        /// <summary>
        /// Copies a struct value into new unmanaged memory that the returned wrapper owns and frees
        /// on dispose.
        /// </summary>
        internal static global::DearImGui.ImGuiInputTextCallbackData __CreateInstance(global::DearImGui.ImGuiInputTextCallbackData.__Internal native, bool skipVTables = false)
        {
            return new global::DearImGui.ImGuiInputTextCallbackData(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes with AllocHGlobal and blits the value into them; the
        /// caller takes the memory, which Dispose later releases with FreeHGlobal.
        /// </summary>
        private static void* __CopyValue(global::DearImGui.ImGuiInputTextCallbackData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiInputTextCallbackData.__Internal));
            *(global::DearImGui.ImGuiInputTextCallbackData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor stores the address first, so __Instance is already set when
        /// ownership is marked and the mapping recorded.
        /// </summary>
        private ImGuiInputTextCallbackData(global::DearImGui.ImGuiInputTextCallbackData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// True when this wrapper allocated its native memory, which happens in the public
        /// constructors and the value-copy constructor; Dispose frees memory only in that case.
        /// </summary>
        private protected bool __ownsNativeInstance;

        private protected ImGuiInputTextCallbackData(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which turns Dispose into a no-op.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// SuppressFinalize keeps the finalizer from repeating cleanup that has just been done.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs for wrappers that were never disposed: it removes the map entry and frees owned
        /// memory, the same work as the explicit path.
        /// </summary>
        ~ImGuiInputTextCallbackData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// Address of the native instance; IntPtr.Zero marks a wrapper built from null or already
        /// disposed.
        /// </summary>
        internal IntPtr __Instance { get; set; }

        /// <summary>
        /// The zero check makes repeated calls return early. The remaining steps run in order:
        /// remove the mapping, free owned memory, then zero the address, since both the map removal
        /// and FreeHGlobal need the address that the last step clears.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::DearImGui.ImGuiInputTextCallbackData> __dummy0;
            NativeToManagedMap.TryRemove(__Instance, out __dummy0);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

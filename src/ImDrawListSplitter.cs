/*
 * Exposes a native draw-list splitter as a disposable managed object; the splitter spreads draw
 * commands over several channels and later merges them back into one draw list. When the wrapper
 * creates the unmanaged block itself, it owns it, builds it with the native default or copy
 * constructor, and records it in a static weak-reference map keyed by address. The drawing calls
 * pass __Instance plus a pinned draw-list address to native exports, chosen per call by process
 * bitness. A typical order is Split, then SetCurrentChannel before each group of draw calls, then
 * Merge on the same draw list.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImDrawListSplitter : IDisposable
    {
        /// <summary>
        /// Mirrors the native splitter: two ints followed by a vector header. The wrapper reads
        /// none of these fields itself; the struct supplies the size for allocations and the value
        /// for the by-value copy path.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal int _Current;

            internal int _Count;

            internal global::DearImGui.ImVector.__Internal _Channels;
        }

        /// <summary>
        /// The 32-bit exports use thiscall, which passes the instance pointer in a register rather
        /// than on the stack.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImDrawListSplitter@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// cctor is the native copy constructor, used by __CopyValue and the public copy
            /// constructor, while ctor only builds a default splitter.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImDrawListSplitter@@QAE@ABU0@@Z")]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImDrawListSplitter@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Clear@ImDrawListSplitter@@QAEXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearFreeMemory@ImDrawListSplitter@@QAEXXZ")]
            internal static extern void ClearFreeMemory(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Split@ImDrawListSplitter@@QAEXPAUImDrawList@@H@Z")]
            internal static extern void Split(global::System.IntPtr __instance, global::System.IntPtr draw_list, int count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Merge@ImDrawListSplitter@@QAEXPAUImDrawList@@@Z")]
            internal static extern void Merge(global::System.IntPtr __instance, global::System.IntPtr draw_list);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetCurrentChannel@ImDrawListSplitter@@QAEXPAUImDrawList@@H@Z")]
            internal static extern void SetCurrentChannel(global::System.IntPtr __instance, global::System.IntPtr draw_list, int channel_idx);
        }

        /// <summary>
        /// The 64-bit exports mirror the 32-bit set one for one under cdecl, with the instance
        /// pointer as the first argument.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawListSplitter@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawListSplitter@@QEAA@AEBU0@@Z")]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImDrawListSplitter@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Clear@ImDrawListSplitter@@QEAAXXZ")]
            internal static extern void Clear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearFreeMemory@ImDrawListSplitter@@QEAAXXZ")]
            internal static extern void ClearFreeMemory(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Split@ImDrawListSplitter@@QEAAXPEAUImDrawList@@H@Z")]
            internal static extern void Split(global::System.IntPtr __instance, global::System.IntPtr draw_list, int count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Merge@ImDrawListSplitter@@QEAAXPEAUImDrawList@@@Z")]
            internal static extern void Merge(global::System.IntPtr __instance, global::System.IntPtr draw_list);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetCurrentChannel@ImDrawListSplitter@@QEAAXPEAUImDrawList@@H@Z")]
            internal static extern void SetCurrentChannel(global::System.IntPtr __instance, global::System.IntPtr draw_list, int channel_idx);
        }

        /// <summary>
        /// Maps native addresses to wrappers. The references are weak, so an entry alone never
        /// keeps a splitter alive.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImDrawListSplitter>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImDrawListSplitter>>();

        /// <summary>
        /// Set only by the constructors that allocate the block. Dispose uses it to decide between
        /// destruct-and-free and merely forgetting the pointer.
        /// </summary>
        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImDrawListSplitter @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImDrawListSplitter>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImDrawListSplitter @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Produces a non-owning view over memory owned elsewhere. It is not recorded in the map,
        /// and its Dispose neither destructs nor frees.
        /// </summary>
        internal static ImDrawListSplitter __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImDrawListSplitter(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// If the address maps to a wrapper that is still alive, that same object is returned, so
        /// two lookups of one address yield one wrapper. Otherwise a new non-owning wrapper is made
        /// and mapped only when saveInstance is true; without it, repeated lookups create a new
        /// wrapper each time.
        /// </summary>
        internal static ImDrawListSplitter __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        /// <summary>
        /// Builds an owning wrapper from a struct value by way of __CopyValue.
        /// </summary>
        internal static ImDrawListSplitter __CreateInstance(ImDrawListSplitter.__Internal native, bool skipVTables = false)
        {
            return new ImDrawListSplitter(native, skipVTables);
        }

        /// <summary>
        /// Runs the native copy constructor instead of copying bytes, as ImFont and ImFontAtlas
        /// do. &amp;native is the address of this method's by-value parameter and is valid only
        /// for the duration of the call.
        /// </summary>
        private static void* __CopyValue(ImDrawListSplitter.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImDrawListSplitter.__Internal));
            if (Environment.Is64BitProcess)
                __Internal64.cctor(ret, new IntPtr(&native));
            else
                __Internal32.cctor(ret, new IntPtr(&native));
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor runs first and sets __Instance to the copied block. Only then
        /// does this body claim ownership and map the address.
        /// </summary>
        private ImDrawListSplitter(global::DearImGui.ImDrawListSplitter.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Ownership stays false here, so whoever supplied native keeps responsibility for that
        /// memory.
        /// </summary>
        private protected ImDrawListSplitter(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImDrawListSplitter()
        {
            // AllocHGlobal returns uninitialized memory of the struct's size. Only the native
            // constructor that follows turns it into a valid splitter.
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImDrawListSplitter.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        /// <summary>
        /// Duplicates _0 through the native copy constructor. Null is rejected because the native
        /// parameter is a reference, before the block is allocated and mapped.
        /// </summary>
        public ImDrawListSplitter(global::DearImGui.ImDrawListSplitter _0)
        {
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            // The new block is mapped before the native copy constructor reads _0's block into it.
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImDrawListSplitter.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.cctor(__Instance, __arg0);
            else
                __Internal32.cctor(__Instance, __arg0);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and still destructs and frees an owned block.
        /// </summary>
        ~ImDrawListSplitter()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns at once when __Instance is zero, which makes Dispose idempotent. The map entry
        /// is removed before the native destructor runs, and __Instance is zeroed only after any
        /// free.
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

        /// <summary>
        /// Passes __Instance unchecked, like every forwarding method here, so it is valid only
        /// before Dispose zeroes it. Clear resets the splitter but keeps the channel storage for
        /// reuse.
        /// </summary>
        public void Clear()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Clear(__Instance);
            else
                __Internal32.Clear(__Instance);
        }

        /// <summary>
        /// Unlike Clear, this releases the native channel storage instead of keeping it for reuse.
        /// </summary>
        public void ClearFreeMemory()
        {
            if (Environment.Is64BitProcess)
                __Internal64.ClearFreeMemory(__Instance);
            else
                __Internal32.ClearFreeMemory(__Instance);
        }

        /// <summary>
        /// Dear ImGui does not support nested splitting on one splitter; use a separate instance for
        /// an inner split.
        /// </summary>
        public void Split(ref global::DearImGui.ImDrawList draw_list, int count)
        {
            // The draw list's fields are its first member, so its address is the native this.
            fixed (global::DearImGui.ImDrawList* __draw_list0 = &draw_list)
            {
                // fixed pins draw_list only for this block, so the garbage collector cannot move
                // it while native code uses its address. Example: a count of 3 creates channels 0,
                // 1 and 2, and the same draw list must later go to SetCurrentChannel and Merge.
                var __arg0 = new IntPtr(__draw_list0);
                if (Environment.Is64BitProcess)
                    __Internal64.Split(__Instance, __arg0, count);
                else
                    __Internal32.Split(__Instance, __arg0, count);
            }
        }

        /// <summary>
        /// Folds the channels back into draw_list in channel order. Example: shapes drawn into
        /// channel 0 after shapes in channel 1 still end up beneath them once merged.
        /// </summary>
        public void Merge(ref global::DearImGui.ImDrawList draw_list)
        {
            // The draw list's fields are its first member, so its address is the native this.
            fixed (global::DearImGui.ImDrawList* __draw_list0 = &draw_list)
            {
                var __arg0 = new IntPtr(__draw_list0);
                if (Environment.Is64BitProcess)
                    __Internal64.Merge(__Instance, __arg0);
                else
                    __Internal32.Merge(__Instance, __arg0);
            }
        }

        /// <summary>
        /// channel_idx must lie in 0..count-1 for the count given to Split. Drawing on draw_list
        /// then goes to that channel until the next switch.
        /// </summary>
        public void SetCurrentChannel(ref global::DearImGui.ImDrawList draw_list, int channel_idx)
        {
            // The draw list's fields are its first member, so its address is the native this.
            fixed (global::DearImGui.ImDrawList* __draw_list0 = &draw_list)
            {
                var __arg0 = new IntPtr(__draw_list0);
                if (Environment.Is64BitProcess)
                    __Internal64.SetCurrentChannel(__Instance, __arg0, channel_idx);
                else
                    __Internal32.SetCurrentChannel(__Instance, __arg0, channel_idx);
            }
        }
    }
}

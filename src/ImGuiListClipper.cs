/*
 * Wraps the native list clipper, which lets a caller submit only the rows of a long list that fall
 * inside the visible area. A caller calls Begin with the item count, then reads Step in a loop; on
 * each pass that returns true, it draws the items from DisplayStart up to DisplayEnd. DisplayStart
 * and DisplayEnd read the native struct directly, and every other operation passes __Instance to
 * an export chosen by process bitness. Ownership is tracked by __ownsNativeInstance, and Dispose
 * destructs and frees only owned blocks.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiListClipper : IDisposable
    {
        /// <summary>
        /// Field order and widths must match the native clipper. DisplayStart and DisplayEnd are
        /// read at fixed offsets through this struct, so any mismatch yields wrong ranges.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal int DisplayStart;

            internal int DisplayEnd;

            internal int ItemsCount;

            internal float ItemsHeight;

            internal float StartPosY;

            /// <summary>
            /// Points to native scratch data. Copying the struct copies this pointer value, not the
            /// data behind it.
            /// </summary>
            internal global::System.IntPtr TempData;
        }

        /// <summary>
        /// thiscall exports for 32-bit processes.
        /// </summary>
        private struct __Internal32
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiListClipper@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiListClipper@@QAE@ABU0@@Z")]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImGuiListClipper@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Begin@ImGuiListClipper@@QAEXHM@Z")]
            internal static extern void Begin(global::System.IntPtr __instance, int items_count, float items_height);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?End@ImGuiListClipper@@QAEXXZ")]
            internal static extern void End(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ForceDisplayRangeByIndices@ImGuiListClipper@@QAEXHH@Z")]
            internal static extern void ForceDisplayRangeByIndices(global::System.IntPtr __instance, int item_min, int item_max);

            /// <summary>
            /// The native bool is one byte wide, hence the I1 return marshaling.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Step@ImGuiListClipper@@QAE_NXZ")]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            internal static extern bool Step(global::System.IntPtr __instance);
        }

        /// <summary>
        /// The cdecl counterparts for 64-bit processes, one for one with the 32-bit set.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiListClipper@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiListClipper@@QEAA@AEBU0@@Z")]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImGuiListClipper@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Begin@ImGuiListClipper@@QEAAXHM@Z")]
            internal static extern void Begin(global::System.IntPtr __instance, int items_count, float items_height);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?End@ImGuiListClipper@@QEAAXXZ")]
            internal static extern void End(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ForceDisplayRangeByIndices@ImGuiListClipper@@QEAAXHH@Z")]
            internal static extern void ForceDisplayRangeByIndices(global::System.IntPtr __instance, int item_min, int item_max);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Step@ImGuiListClipper@@QEAA_NXZ")]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            internal static extern bool Step(global::System.IntPtr __instance);
        }

        /// <summary>
        /// Weak references keyed by native address, so the map never keeps a clipper alive by
        /// itself.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiListClipper>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiListClipper>>();

        /// <summary>
        /// True only for blocks this wrapper allocated. Dispose destructs and frees only those.
        /// </summary>
        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiListClipper @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiListClipper>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiListClipper @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps memory owned elsewhere without recording it or taking ownership.
        /// </summary>
        internal static ImGuiListClipper __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImGuiListClipper(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Reuses the live wrapper mapped to native when one exists. Otherwise it creates a
        /// non-owning wrapper, recorded only when saveInstance is true.
        /// </summary>
        internal static ImGuiListClipper __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiListClipper __CreateInstance(ImGuiListClipper.__Internal native, bool skipVTables = false)
        {
            return new ImGuiListClipper(native, skipVTables);
        }

        /// <summary>
        /// Bytewise copy with no native copy constructor call, so the new block holds the same
        /// TempData pointer value as the source.
        /// </summary>
        private static void* __CopyValue(ImGuiListClipper.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiListClipper.__Internal));
            *(global::DearImGui.ImGuiListClipper.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiListClipper(global::DearImGui.ImGuiListClipper.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Leaves ownership false and, for a null pointer, leaves __Instance at zero.
        /// </summary>
        private protected ImGuiListClipper(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiListClipper()
        {
            // The block stays uninitialized until the native constructor runs right after it is
            // mapped.
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiListClipper.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        /// <summary>
        /// Copies the source's bytes directly rather than calling the native copy constructor. A
        /// null _0 throws NullReferenceException when its __Instance is read, after the new block
        /// has already been allocated and mapped.
        /// </summary>
        public ImGuiListClipper(global::DearImGui.ImGuiListClipper _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiListClipper.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiListClipper.__Internal*) __Instance) = *((ImGuiListClipper.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only if Dispose was never called. An owned block is still destructed and freed.
        /// </summary>
        ~ImGuiListClipper()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns at once when __Instance is zero, so a second Dispose does nothing. The order is
        /// map removal, then the optional destructor, then freeing owned memory, then zeroing the
        /// pointer.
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
        /// An items_height of -1 asks the native clipper to measure the row height from the first
        /// row it submits. A positive value fixes the height. Example: Begin(1000) keeps -1, so the
        /// first Step yields a range covering the first row for measuring.
        /// </summary>
        public void Begin(int items_count, float items_height = -1f)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Begin(__Instance, items_count, items_height);
            else
                __Internal32.Begin(__Instance, items_count, items_height);
        }

        /// <summary>
        /// Finishes the current clipping pass on the native side and, like every forwarding method,
        /// is valid only while __Instance is non-zero.
        /// </summary>
        public void End()
        {
            if (Environment.Is64BitProcess)
                __Internal64.End(__Instance);
            else
                __Internal32.End(__Instance);
        }

        /// <summary>
        /// item_max is exclusive like DisplayEnd. Called after Begin, it makes Step also report
        /// these rows. Example: (50, 51) keeps row 50 submitted even when it is scrolled out of
        /// view.
        /// </summary>
        public void ForceDisplayRangeByIndices(int item_min, int item_max)
        {
            if (Environment.Is64BitProcess)
                __Internal64.ForceDisplayRangeByIndices(__Instance, item_min, item_max);
            else
                __Internal32.ForceDisplayRangeByIndices(__Instance, item_min, item_max);
        }

        /// <summary>
        /// Read straight from native memory and meaningful after a Step that returned true.
        /// DisplayEnd is exclusive: DisplayStart 40 with DisplayEnd 60 means 20 rows, indices 40
        /// through 59.
        /// </summary>
        public int DisplayStart => ((__Internal*) __Instance)->DisplayStart;

        public int DisplayEnd => ((__Internal*) __Instance)->DisplayEnd;

        /// <summary>
        /// Each read advances the native clipper and updates DisplayStart and DisplayEnd, so read
        /// it exactly once per loop pass, as in while (clipper.Step), never merely to inspect it. A
        /// false result ends the iteration.
        /// </summary>
        public bool Step
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.Step(__Instance) : __Internal32.Step(__Instance);
                return __ret;
            }
        }
    }
}

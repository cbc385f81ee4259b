/*
 * Wraps a native style record in a managed object that holds a pointer to unmanaged memory. Public
 * constructors allocate a block the size of __Internal with Marshal.AllocHGlobal and then run the
 * native constructor on it. They choose the 32-bit or 64-bit entry points by
 * Environment.Is64BitProcess. Internal factories instead wrap an existing pointer or copy an
 * __Internal value. A process-wide map from native address to a weak reference lets callers find
 * the wrapper already made for an address, and Dispose or the finalizer removes that entry and
 * frees the block only when this object allocated it.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiStyle : IDisposable
    {
        /// <summary>
        /// Entries hold weak references, so the map never keeps a wrapper alive; a lookup for a
        /// collected wrapper fails just like a missing entry.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImGuiStyle>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImGuiStyle>>();

        /// <summary>
        /// Field order and types follow the native layout, because sizeof(__Internal) sets every
        /// allocation and the struct is copied into unmanaged memory by value.
        /// </summary>
        internal unsafe struct __Internal
        {
            internal float Alpha;

            internal float DisabledAlpha;

            internal System.Numerics.Vector2 WindowPadding;

            internal float WindowRounding;

            internal float WindowBorderSize;

            internal System.Numerics.Vector2 WindowMinSize;

            internal System.Numerics.Vector2 WindowTitleAlign;

            internal ImGuiDir WindowMenuButtonPosition;

            internal float ChildRounding;

            internal float ChildBorderSize;

            internal float PopupRounding;

            internal float PopupBorderSize;

            internal System.Numerics.Vector2 FramePadding;

            internal float FrameRounding;

            internal float FrameBorderSize;

            internal System.Numerics.Vector2 ItemSpacing;

            internal System.Numerics.Vector2 ItemInnerSpacing;

            internal System.Numerics.Vector2 CellPadding;

            internal System.Numerics.Vector2 TouchExtraPadding;

            internal float IndentSpacing;

            internal float ColumnsMinSpacing;

            internal float ScrollbarSize;

            internal float ScrollbarRounding;

            internal float GrabMinSize;

            internal float GrabRounding;

            internal float LogSliderDeadzone;

            internal float TabRounding;

            internal float TabBorderSize;

            internal float TabMinWidthForCloseButton;

            internal ImGuiDir ColorButtonPosition;

            internal System.Numerics.Vector2 ButtonTextAlign;

            internal System.Numerics.Vector2 SelectableTextAlign;

            internal System.Numerics.Vector2 DisplayWindowPadding;

            internal System.Numerics.Vector2 DisplaySafeAreaPadding;

            internal float MouseCursorScale;

            /// <summary>
            /// These flags are stored as raw bytes, so reading them as true or false needs a
            /// comparison with zero rather than a bool cast.
            /// </summary>
            internal byte AntiAliasedLines;

            internal byte AntiAliasedLinesUseTex;

            internal byte AntiAliasedFill;

            internal float CurveTessellationTol;

            internal float CircleTessellationMaxError;

            internal fixed byte Colors[880];
        }

        /// <summary>
        /// The 32-bit entry points use the ThisCall convention, passing the instance pointer as the
        /// hidden object argument; __Internal64 declares the same three calls with Cdecl.
        /// </summary>
        private struct __Internal32
        {
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiStyle@@QAE@XZ")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr ctor(IntPtr __instance);

            /// <summary>
            /// Builds the style at __instance from the one at _0.
            /// </summary>
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiStyle@@QAE@$$QAU0@@Z")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr ctor(IntPtr __instance, IntPtr _0);

            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ScaleAllSizes@ImGuiStyle@@QAEXM@Z")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ScaleAllSizes(IntPtr __instance, float scale_factor);
        }

        private struct __Internal64
        {
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiStyle@@QEAA@XZ")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr ctor(IntPtr __instance);

            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiStyle@@QEAA@$$QEAU0@@Z")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr ctor(IntPtr __instance, IntPtr _0);

            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ScaleAllSizes@ImGuiStyle@@QEAAXM@Z")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ScaleAllSizes(IntPtr __instance, float scale_factor);
        }

        /// <summary>
        /// Address of the native data; it is reset to IntPtr.Zero on Dispose, which makes any later
        /// Dispose call return early.
        /// </summary>
        internal IntPtr __Instance { get; set; }

        /// <summary>
        /// True only when this wrapper allocated the native block, so only then does Dispose free
        /// it.
        /// </summary>
        private protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiStyle managed)
        {
            NativeToManagedMap[native] = new System.WeakReference<ImGuiStyle>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiStyle managed)
        {
            managed = null;
            // Fails both when no entry exists and when the weak target has been collected; managed
            // stays null in either case.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        /// <summary>
        /// Wraps the pointer without copying it, recording a mapping or taking ownership, so the
        /// caller keeps responsibility for the memory.
        /// </summary>
        internal static ImGuiStyle __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImGuiStyle(native.ToPointer(), skipVTables);
        }

        internal static ImGuiStyle __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            // Example: after one call with saveInstance true, a second call with the same address
            // returns that first wrapper; with saveInstance false, each call builds a new unowned
            // wrapper.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiStyle __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImGuiStyle(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // The copy is placed in unmanaged memory so it has a fixed address that outlives the
            // by-value argument.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        private unsafe ImGuiStyle(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // This is set after the chained constructor, which leaves ownership false, so the
            // copied block is freed on Dispose.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        private protected unsafe ImGuiStyle(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which Dispose treats as nothing to
            // release.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiStyle()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            // The mapping is recorded before the native constructor fills the block, so lookups by
            // this address find the new wrapper.
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        public ImGuiStyle(ImGuiStyle _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            // _0 stands for a C++ reference, so null is refused with ArgumentNullException instead
            // of passing a zero pointer.
            if (_0 is null)
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, __arg0);
            else
                __Internal32.ctor(__Instance, __arg0);
        }

        ~ImGuiStyle()
        {
            // Runs only when Dispose was not called, since Dispose suppresses finalization.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Drops the address from the map before freeing it, so later lookups of this address
            // no longer find this wrapper.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Calls the native routine on the block at __Instance, which changes it in place;
        /// scale_factor is passed through without any check.
        /// </summary>
        public void ScaleAllSizes(float scale_factor)
        {
            if (Environment.Is64BitProcess)
                __Internal64.ScaleAllSizes(__Instance, scale_factor);
            else
                __Internal32.ScaleAllSizes(__Instance, scale_factor);
        }
    }
}

// Configuration of a font added to an atlas (the native ImFontConfig), as the atlas's AddFont* calls take it.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe class ImFontConfig : IDisposable
    {
        /// <summary>
        /// Sequential layout matching the native struct; fields are read and written through
        /// __Instance, so their order and sizes must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal IntPtr FontData;
            internal int FontDataSize;
            /// <summary>
            /// FontDataOwnedByAtlas, PixelSnapH and MergeMode are native bools held as single
            /// bytes, with 0 meaning false.
            /// </summary>
            internal byte FontDataOwnedByAtlas;
            internal int FontNo;
            internal float SizePixels;
            internal int OversampleH;
            internal int OversampleV;
            internal byte PixelSnapH;
            internal global::System.Numerics.Vector2 GlyphExtraSpacing;
            internal global::System.Numerics.Vector2 GlyphOffset;
            internal IntPtr GlyphRanges;
            internal float GlyphMinAdvanceX;
            internal float GlyphMaxAdvanceX;
            internal byte MergeMode;
            internal uint FontBuilderFlags;
            internal float RasterizerMultiply;
            internal ushort EllipsisChar;
            /// <summary>
            /// The name is stored inline as 40 bytes inside the struct, not as a pointer.
            /// </summary>
            internal fixed sbyte Name[40];
            internal IntPtr DstFont;
        }

        /// <summary>
        /// The native constructor's entry point and calling convention differ by process bitness,
        /// ThisCall for 32-bit and Cdecl for 64-bit; the public constructor picks one at run time.
        /// </summary>
        private struct __Internal32
        {
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImFontConfig@@QAE@XZ")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr ctor(IntPtr __instance);
        }

        private struct __Internal64
        {
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImFontConfig@@QEAA@XZ")]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr ctor(IntPtr __instance);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontConfig>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<ImFontConfig>>();

        internal IntPtr __Instance { get; set; }

        private protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImFontConfig managed)
        {
            NativeToManagedMap[native] = new System.WeakReference<ImFontConfig>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImFontConfig managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImFontConfig __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImFontConfig(native.ToPointer(), skipVTables);
        }

        internal static ImFontConfig __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        /// <summary>
        /// Wraps an existing native pointer without owning or recording it; null leaves __Instance
        /// at zero.
        /// </summary>
        private protected unsafe ImFontConfig(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Allocates unmanaged memory of the struct's size, takes ownership and records the
        /// mapping, then runs the native constructor on that memory to fill in its defaults; until
        /// that call the fields hold whatever AllocHGlobal returned.
        /// </summary>
        public ImFontConfig()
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
        /// Runs only when Dispose was not called, since Dispose suppresses finalization, and frees
        /// owned memory the same way.
        /// </summary>
        ~ImFontConfig()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A zero __Instance means already disposed or never attached, so repeated calls return at
        /// once; the map entry is removed before freeing, so no lookup hands out a wrapper over
        /// freed memory, and memory is freed only when owned, while a wrapper over a native pointer
        /// just detaches.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing __Instance makes any later Dispose call return early.
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Name for debugging, as the native side keeps it (up to 40 bytes, null-terminated).
        /// </summary>
        public string Name => global::CppSharp.Runtime.MarshalUtil.GetString(global::System.Text.Encoding.UTF8, new IntPtr(((__Internal*) __Instance)->Name));
    }
}

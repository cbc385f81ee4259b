/*
 * Wraps two native Dear ImGui types, a glyph-range builder and a viewport, as disposable .NET
 * classes that hold a pointer to unmanaged memory and forward calls through P/Invoke to the
 * "imgui" library. Each native call checks Environment.Is64BitProcess and picks one of two binding
 * sets, which differ in calling convention and in the decorated entry point names they bind to.
 * Each class keeps a static map from native address to a weak reference of its wrapper, so
 * __GetOrCreateInstance can return the existing wrapper for a pointer that comes back from native
 * code. A wrapper owns its memory only when it allocated or copied it. For an owned wrapper,
 * Dispose or the finalizer runs the native destructor and then frees the memory, while a borrowed
 * pointer is only dropped.
 */
using System;
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    /// <summary>
    /// Helper to build glyph ranges from text/string data
    /// </summary>
    public unsafe class ImFontGlyphRangesBuilder : IDisposable
    {
        /// <summary>
        /// Sequential layout keeps the field in declared order, and sizeof(__Internal) sets how
        /// many unmanaged bytes the constructors allocate for one native object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            /// <summary>
            /// Holds the native vector that stores the builder's state. This class only reaches it
            /// through native calls and never reads it directly.
            /// </summary>
            internal global::DearImGui.ImVector.__Internal UsedChars;
        }

        /// <summary>
        /// Bindings for 32-bit processes, where member functions use ThisCall and the instance
        /// pointer is the hidden first argument.
        /// </summary>
        private struct __Internal32
        {
            [DllImport("imgui", EntryPoint = "??0ImFontGlyphRangesBuilder@@QAE@XZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// Two-argument native constructor that takes the address of another instance. The
            /// public copy constructor calls it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "??0ImFontGlyphRangesBuilder@@QAE@$$QAU0@@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [DllImport("imgui", EntryPoint = "??1ImFontGlyphRangesBuilder@@QAE@XZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void dtor(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "?Clear@ImFontGlyphRangesBuilder@@QAEXXZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Clear(global::System.IntPtr __instance);

            /// <summary>
            /// The native bool comes back as a single byte, and the I1 return marshalling reads it
            /// that way.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetBit@ImFontGlyphRangesBuilder@@QBE_NI@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool GetBit(global::System.IntPtr __instance, nuint n);

            [DllImport("imgui", EntryPoint = "?SetBit@ImFontGlyphRangesBuilder@@QAEXI@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetBit(global::System.IntPtr __instance, nuint n);

            [DllImport("imgui", EntryPoint = "?AddChar@ImFontGlyphRangesBuilder@@QAEXG@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void AddChar(global::System.IntPtr __instance, ushort c);

            /// <summary>
            /// Both strings go through the UTF-8 custom marshaller named in the attribute, so the
            /// native side receives UTF-8 bytes rather than UTF-16.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?AddText@ImFontGlyphRangesBuilder@@QAEXPBD0@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void AddText(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text_end);

            /// <summary>
            /// Receives only a raw pointer with no length, so the native side decides how far past
            /// it to read.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?AddRanges@ImFontGlyphRangesBuilder@@QAEXPBG@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void AddRanges(global::System.IntPtr __instance, ushort* ranges);

            /// <summary>
            /// out_ranges is the address of a caller-owned ImVector that the native call writes
            /// into in place.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BuildRanges@ImFontGlyphRangesBuilder@@QAEXPAU?$ImVector@G@@@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void BuildRanges(global::System.IntPtr __instance, global::System.IntPtr out_ranges);
        }

        /// <summary>
        /// Bindings for 64-bit processes, which use Cdecl and a different set of decorated entry
        /// point names. Each method mirrors one in __Internal32.
        /// </summary>
        private struct __Internal64
        {
            [DllImport("imgui", EntryPoint = "??0ImFontGlyphRangesBuilder@@QEAA@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "??0ImFontGlyphRangesBuilder@@QEAA@$$QEAU0@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [DllImport("imgui", EntryPoint = "??1ImFontGlyphRangesBuilder@@QEAA@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void dtor(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "?Clear@ImFontGlyphRangesBuilder@@QEAAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Clear(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "?GetBit@ImFontGlyphRangesBuilder@@QEBA_N_K@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool GetBit(global::System.IntPtr __instance, nuint n);

            [DllImport("imgui", EntryPoint = "?SetBit@ImFontGlyphRangesBuilder@@QEAAX_K@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetBit(global::System.IntPtr __instance, nuint n);

            [DllImport("imgui", EntryPoint = "?AddChar@ImFontGlyphRangesBuilder@@QEAAXG@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void AddChar(global::System.IntPtr __instance, ushort c);

            [DllImport("imgui", EntryPoint = "?AddText@ImFontGlyphRangesBuilder@@QEAAXPEBD0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void AddText(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string text_end);

            [DllImport("imgui", EntryPoint = "?AddRanges@ImFontGlyphRangesBuilder@@QEAAXPEBG@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void AddRanges(global::System.IntPtr __instance, ushort* ranges);

            [DllImport("imgui", EntryPoint = "?BuildRanges@ImFontGlyphRangesBuilder@@QEAAXPEAU?$ImVector@G@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void BuildRanges(global::System.IntPtr __instance, global::System.IntPtr out_ranges);
        }

        /// <summary>
        /// Maps native addresses to weak references, so the map never keeps a wrapper alive by
        /// itself. A collected wrapper's entry simply fails lookup, and Dispose removes the entry
        /// for its own address.
        /// </summary>
        internal static readonly ConcurrentDictionary<global::System.IntPtr, WeakReference<ImFontGlyphRangesBuilder>> NativeToManagedMap = new ConcurrentDictionary<global::System.IntPtr, WeakReference<ImFontGlyphRangesBuilder>>();

        /// <summary>
        /// True only when this wrapper allocated or copied the native memory. Dispose uses it to
        /// decide whether to run the native destructor and free the memory.
        /// </summary>
        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Address of the native object. It is zero after Dispose and when the pointer constructor
        /// was given null.
        /// </summary>
        internal global::System.IntPtr __Instance { get; set; }

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImFontGlyphRangesBuilder managed)
        {
            // The indexer overwrites any existing entry, so the newest wrapper registered for an
            // address wins.
            NativeToManagedMap[native] = new WeakReference<ImFontGlyphRangesBuilder>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImFontGlyphRangesBuilder managed)
        {
            managed = null;
            // Fails both when no entry exists and when the wrapper has already been collected. In
            // either case managed stays null.
            return NativeToManagedMap.TryGetValue(native, out var weakReference) && weakReference.TryGetTarget(out managed);
        }

        /// <summary>
        /// Wraps an existing native pointer without taking ownership and without recording it in
        /// the map.
        /// </summary>
        internal static ImFontGlyphRangesBuilder __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new ImFontGlyphRangesBuilder(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Reuses a live wrapper for the same address if one exists, so repeated lookups of one
        /// native pointer yield the same object. Otherwise it builds a non-owning wrapper and
        /// records it only when saveInstance is true.
        /// </summary>
        internal static ImFontGlyphRangesBuilder __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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
        /// Builds an owning wrapper around a heap copy of a struct passed by value.
        /// </summary>
        internal static ImFontGlyphRangesBuilder __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImFontGlyphRangesBuilder(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // Copies the struct's bytes into fresh unmanaged memory, and the returned pointer is
            // later freed by Dispose. No native constructor runs on the copy.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor with the heap copy, then marks it owned. That makes
        /// Dispose run the native destructor on the copy and free it.
        /// </summary>
        private ImFontGlyphRangesBuilder(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Only stores the pointer. __ownsNativeInstance keeps its default of false, so disposing
        /// this wrapper neither destroys nor frees the native object.
        /// </summary>
        private protected ImFontGlyphRangesBuilder(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImFontGlyphRangesBuilder()
        {
            // Allocates sizeof(__Internal) raw bytes. The native constructor below initializes
            // them in place, so the memory must not be used before that call.
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            // Registered before the native constructor runs, so the map already points at this
            // wrapper while construction is in progress.
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        public ImFontGlyphRangesBuilder(ImFontGlyphRangesBuilder _0)
        {
            // A null source is rejected here because its address is passed to native code as a
            // reference.
            if (ReferenceEquals(_0, null))
                throw new ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            // Passes the source's native address. The source wrapper keeps its own memory and is
            // not disposed.
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance, __arg0);
            else
                __Internal32.ctor(__Instance, __arg0);
        }

        ~ImFontGlyphRangesBuilder()
        {
            // Passes disposing false, but the Dispose overload below does not read that flag, so
            // finalization and explicit disposal take the same steps.
            Dispose(false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Once disposed, the finalizer is not needed. Without this call it would still run
            // later, though it would return early because __Instance is then zero.
            GC.SuppressFinalize(this);
        }

        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Makes repeated Dispose calls, and a finalizer after Dispose, do nothing.
            if (__Instance == global::System.IntPtr.Zero)
                return;
            // Removed before the memory is released, so __GetOrCreateInstance cannot hand out this
            // wrapper for an address that may later be reused.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (callNativeDtor)
            {
                if (Environment.Is64BitProcess)
                    __Internal64.dtor(__Instance);
                else
                    __Internal32.dtor(__Instance);
            }
            // Runs after the native destructor, which still needs the memory. Borrowed pointers
            // are never freed here.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Like every method below, this reads __Instance without a check. After Dispose it passes
        /// a zero pointer to native code.
        /// </summary>
        public void Clear()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Clear(__Instance);
            else
                __Internal32.Clear(__Instance);
        }

        /// <summary>
        /// n is a native-sized unsigned integer, so its width matches the pointer size of the
        /// process on both binding sets.
        /// </summary>
        public bool GetBit(nuint n)
        {
            var __arg0 = n;
            var __ret = Environment.Is64BitProcess
                ? __Internal64.GetBit(__Instance, __arg0)
                : __Internal32.GetBit(__Instance, __arg0);
            return __ret;
        }

        public void SetBit(nuint n)
        {
            var __arg0 = n;
            if (Environment.Is64BitProcess)
                __Internal64.SetBit(__Instance, __arg0);
            else
                __Internal32.SetBit(__Instance, __arg0);
        }

        public void AddChar(ushort c)
        {
            var __arg0 = c;
            if (Environment.Is64BitProcess)
                __Internal64.AddChar(__Instance, __arg0);
            else
                __Internal32.AddChar(__Instance, __arg0);
        }

        /// <summary>
        /// text_end defaults to null. Both strings are handed to the marshaller unchanged, and the
        /// native call receives whatever it produces for them.
        /// </summary>
        public void AddText(string text, string text_end = null)
        {
            var __arg0 = text;
            var __arg1 = text_end;
            if (Environment.Is64BitProcess)
                __Internal64.AddText(__Instance, __arg0, __arg1);
            else
                __Internal32.AddText(__Instance, __arg0, __arg1);
        }

        /// <summary>
        /// Pins the ushort the caller refers to and passes its address. Any further values must sit
        /// right after it in memory, so callers pass the first element of an array, for example ref
        /// arr[0].
        /// </summary>
        public void AddRanges(ref ushort ranges)
        {
            fixed (ushort* __ptr_ranges = &ranges)
            {
                var __arg0 = __ptr_ranges;
                if (Environment.Is64BitProcess)
                    __Internal64.AddRanges(__Instance, __arg0);
                else
                    __Internal32.AddRanges(__Instance, __arg0);
            }
        }

        /// <summary>
        /// Pins the caller's ImVector struct, so native code fills the caller's variable directly
        /// instead of a copy.
        /// </summary>
        public void BuildRanges(ref ImVector<ushort> out_ranges)
        {
            fixed (ImVector<ushort>* __out_ranges0 = &out_ranges)
            {
                var __arg0 = new System.IntPtr(__out_ranges0);
                if (Environment.Is64BitProcess)
                    __Internal64.BuildRanges(__Instance, __arg0);
                else
                    __Internal32.BuildRanges(__Instance, __arg0);
            }
        }
    }

    /// <summary>
    /// Wraps a native viewport whose fields are laid out in __Internal. Unlike the glyph builder,
    /// its copy constructor copies bytes instead of calling native code.
    /// </summary>
    unsafe public class ImGuiViewport : IDisposable
    {
        /// <summary>
        /// Sequential layout keeps the fields in declared order, and sizeof(__Internal) gives the
        /// allocation size used by the constructors and __CopyValue.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal uint ID;

            internal global::DearImGui.ImGuiViewportFlags Flags;

            internal global::System.Numerics.Vector2 Pos;

            internal global::System.Numerics.Vector2 Size;

            internal global::System.Numerics.Vector2 WorkPos;

            internal global::System.Numerics.Vector2 WorkSize;

            internal float DpiScale;

            internal uint ParentViewportId;

            /// <summary>
            /// The pointer fields from here to PlatformHandleRaw hold raw native addresses. This
            /// class never dereferences or frees them.
            /// </summary>
            internal global::System.IntPtr DrawData;

            internal global::System.IntPtr RendererUserData;

            internal global::System.IntPtr PlatformUserData;

            internal global::System.IntPtr PlatformHandle;

            internal global::System.IntPtr PlatformHandleRaw;

            /// <summary>
            /// Stored as single bytes rather than bool, so each flag occupies exactly one byte in
            /// the layout.
            /// </summary>
            internal byte PlatformRequestMove;

            internal byte PlatformRequestResize;

            internal byte PlatformRequestClose;
        }

        private struct __Internal32
        {
            [DllImport("imgui", EntryPoint = "??0ImGuiViewport@@QAE@XZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// Bound but not called in this class. The copy constructor below copies raw bytes
            /// instead.
            /// </summary>
            [DllImport("imgui", EntryPoint = "??0ImGuiViewport@@QAE@ABU0@@Z", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [DllImport("imgui", EntryPoint = "??1ImGuiViewport@@QAE@XZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void dtor(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "?GetCenter@ImGuiViewport@@QBE?AUImVec2@@XZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetCenter(global::System.IntPtr __instance, global::System.IntPtr @return);

            [DllImport("imgui", EntryPoint = "?GetWorkCenter@ImGuiViewport@@QBE?AUImVec2@@XZ", CallingConvention = CallingConvention.ThisCall)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetWorkCenter(global::System.IntPtr __instance, global::System.IntPtr @return);
        }

        private struct __Internal64
        {
            [DllImport("imgui", EntryPoint = "??0ImGuiViewport@@QEAA@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "??0ImGuiViewport@@QEAA@AEBU0@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [DllImport("imgui", EntryPoint = "??1ImGuiViewport@@QEAA@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void dtor(global::System.IntPtr __instance);

            [DllImport("imgui", EntryPoint = "?GetCenter@ImGuiViewport@@QEBA?AUImVec2@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetCenter(global::System.IntPtr __instance, global::System.IntPtr @return);

            [DllImport("imgui", EntryPoint = "?GetWorkCenter@ImGuiViewport@@QEBA?AUImVec2@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetWorkCenter(global::System.IntPtr __instance, global::System.IntPtr @return);
        }

        /// <summary>
        /// Per-type registry keyed by native address. It works the same way as the glyph builder's
        /// map, with weak references and removal on Dispose.
        /// </summary>
        internal static readonly ConcurrentDictionary<global::System.IntPtr, WeakReference<ImGuiViewport>> NativeToManagedMap = new ConcurrentDictionary<global::System.IntPtr, WeakReference<ImGuiViewport>>();

        private protected bool __ownsNativeInstance;

        internal global::System.IntPtr __Instance { get; set; }

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiViewport managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiViewport>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiViewport managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var weakReference) && weakReference.TryGetTarget(out managed);
        }

        internal static ImGuiViewport __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Non-owning wrapper. Disposing it leaves the native viewport untouched.
            return new ImGuiViewport(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns the existing live wrapper for this address if there is one. Otherwise it creates
        /// a non-owning wrapper and records it only when saveInstance is true.
        /// </summary>
        internal static ImGuiViewport __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiViewport __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImGuiViewport(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // Duplicates the struct bytes into unmanaged memory that the new wrapper owns and
            // later frees.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiViewport(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Null input leaves __Instance at zero, and Dispose on such a wrapper returns immediately.
        /// </summary>
        private protected ImGuiViewport(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiViewport()
        {
            // Raw allocation, which the native constructor below initializes.
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor(__Instance);
            else
                __Internal32.ctor(__Instance);
        }

        public ImGuiViewport(ImGuiViewport _0)
        {
            // No native constructor runs here. The memory is filled by the byte copy that follows.
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImGuiViewport()
        {
            // Runs only when Dispose was not called. Ownership decides whether the native
            // destructor runs and the memory is freed.
            Dispose(false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
                return;
            // Drops the registry entry first, so no lookup can return this wrapper once the memory
            // is gone.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (callNativeDtor)
            {
                if (Environment.Is64BitProcess)
                    __Internal64.dtor(__Instance);
                else
                    __Internal32.dtor(__Instance);
            }
            // Frees only memory this wrapper allocated. A borrowed viewport pointer stays valid
            // for its native owner.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing makes later Dispose calls no-ops.
            __Instance = global::System.IntPtr.Zero;
        }

        public Vector2 Center
        {
            get
            {
                // Local result buffer. Its address is passed as the hidden return slot, and the
                // native call writes the centre into it.
                var __ret = new Vector2();
                if (Environment.Is64BitProcess)
                    __Internal64.GetCenter(__Instance, new IntPtr(&__ret));
                else
                    __Internal32.GetCenter(__Instance, new IntPtr(&__ret));
                return __ret;
            }
        }

        public Vector2 WorkCenter
        {
            get
            {
                // Same pattern as Center, but it asks the native function for the centre of the
                // work area instead.
                var __ret = new Vector2();
                if (Environment.Is64BitProcess)
                    __Internal64.GetWorkCenter(__Instance, new IntPtr(&__ret));
                else
                    __Internal32.GetWorkCenter(__Instance, new IntPtr(&__ret));
                return __ret;
            }
        }
    }
}

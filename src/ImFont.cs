/*
 * Wraps a native font object from the imgui library in a managed class that either owns its native
 * memory or only views memory owned elsewhere. Owning instances allocate a block of
 * sizeof(__Internal) with AllocHGlobal and run a native constructor or copy constructor in it,
 * while non-owning instances just hold a pointer handed in through the factory methods. A static
 * map from native address to weak reference lets the factories hand back an existing wrapper
 * instead of building a second one, and Dispose removes that entry before releasing anything. Each
 * method that calls native code picks __Internal64 or __Internal32 per call by
 * Environment.Is64BitProcess, while the properties read fields straight out of native memory
 * through __Internal.
 */
namespace DearImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImFont : IDisposable
    {
        /// <summary>
        /// Native to managed map.
        /// Used to retrieve an already existing managed object for a native pointer if it exists.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImFont>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImFont>>();

        /// <summary>
        /// The indexer replaces any entry already held for the same address, so the latest wrapper
        /// wins; the weak reference lets an otherwise unreferenced wrapper be collected even while
        /// its entry stays in the map.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImFont @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImFont>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImFont @managed)
        {
            @managed = null;
            // Fails both when no entry exists and when the entry's wrapper has already been
            // collected; either way managed stays null, so callers can test the result alone.
            return NativeToManagedMap.TryGetValue(native, out var reference)
                   && reference.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Builds a new wrapper around an existing pointer without looking at or touching the map,
        /// so two calls with the same address give two wrappers; a zero pointer gives null. The
        /// wrapper does not own the memory, so disposing it neither destructs nor frees it.
        /// </summary>
        internal static ImFont __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new ImFont(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Lookup order is zero gives null, then a live mapped wrapper is reused, and only then is
        /// a new non-owning wrapper created. With saveInstance false, a later call for the same
        /// address builds yet another wrapper unless some other path has recorded one.
        /// </summary>
        internal static ImFont __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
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
        /// Takes the native struct by value and returns an owning wrapper around a fresh heap copy
        /// made by the private constructor below.
        /// </summary>
        internal static ImFont __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImFont(native, skipVTables);
        }

        /// <summary>
        /// The chained constructor receives a new block already filled by the native copy
        /// constructor; only then is ownership set and the address recorded, so Dispose will
        /// destruct and free this copy.
        /// </summary>
        private ImFont(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Falls back to a fixed label when ConfigData gives null or its Name is null.
        /// </summary>
        public string DebugName => ConfigData?.Name ?? "<unknown>";

        /// <summary>
        /// Rests on the ContainerAtlas property, which reads the pointer stored in the native field
        /// on every access.
        /// </summary>
        public bool IsLoaded => ContainerAtlas != null;

        public override string ToString()
        {
            return $"{nameof(FontSize)}: {FontSize}, {nameof(Scale)}: {Scale}";
        }

        /// <summary>
        /// ConfigData and ContainerAtlas read raw pointers from native memory on every access and
        /// pass false for saveInstance, so nothing is recorded in a map here.
        /// </summary>
        public ImFontConfig ConfigData => ImFontConfig.__GetOrCreateInstance(((__Internal*) __Instance)->ConfigData, false, false);

        public ImFontAtlas ContainerAtlas => ImFontAtlas.__GetOrCreateInstance(((__Internal*) __Instance)->ContainerAtlas, false, false);

        /// <summary>
        /// FontSize and Scale are read live from native memory on each access, so they show later
        /// native changes; they must not be read after Dispose has zeroed __Instance.
        /// </summary>
        public float FontSize => ((__Internal*) __Instance)->FontSize;

        public float Scale => ((__Internal*) __Instance)->Scale;

        /// <summary>
        /// Mirrors the native object field by field so pointer casts on __Instance read values in
        /// place; reordering or resizing a field shifts every later offset and breaks the property
        /// reads, and sizeof of this struct sizes every block the owning paths allocate.
        /// </summary>
        internal struct __Internal
        {
            internal ImVector.__Internal IndexAdvanceX;
            internal float FallbackAdvanceX;
            internal float FontSize;
            internal ImVector.__Internal IndexLookup;
            internal ImVector.__Internal Glyphs;
            internal IntPtr FallbackGlyph;
            internal IntPtr ContainerAtlas;
            internal IntPtr ConfigData;
            internal short ConfigDataCount;
            internal ushort FallbackChar;
            internal ushort EllipsisChar;
            internal ushort DotChar;
            internal byte DirtyLookupTables;
            internal float Scale;
            internal float Ascent;
            internal float Descent;
            internal int MetricsTotalSurface;
            internal fixed byte Used4kPagesMap[2];
        }
    }

    unsafe partial class ImFont
    {
        /// <summary>
        /// native is this method's own by-value copy on the stack; its address is valid only until
        /// return, which is enough because the native copy constructor copies it into the new block
        /// before ret is handed back.
        /// </summary>
        private static void* __CopyValue(ImFont.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImFont.__Internal));
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.cctor(ret, new IntPtr(&native));
            else
                ImFont.__Internal32.cctor(ret, new IntPtr(&native));
            return ret.ToPointer();
        }

        /// <summary>
        /// Set only on the paths that allocate their own block (the two public constructors and the
        /// by-value copy path); Dispose uses it to decide whether the block is destructed and
        /// freed.
        /// </summary>
        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Zero means there is no native object, either because a null pointer was wrapped or
        /// because Dispose has run.
        /// </summary>
        internal IntPtr __Instance { get; set; }

        /// <summary>
        /// Used by the factories to view memory owned elsewhere: no allocation, no ownership, no
        /// map entry. A null pointer leaves __Instance zero, so Dispose later does nothing.
        /// </summary>
        private protected ImFont(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImFont()
        {
            // The address is recorded before the native constructor runs, so the map already
            // points at the block while it is being initialized; AllocHGlobal here matches the
            // FreeHGlobal in Dispose.
            __Instance = Marshal.AllocHGlobal(sizeof(ImFont.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.ctor(__Instance);
            else
                ImFont.__Internal32.ctor(__Instance);
        }

        public ImFont(ImFont _0)
        {
            // Makes an owning wrapper whose fresh block the native copy constructor fills from
            // _0's native memory; _0 is only read and keeps its own block and ownership.
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(ImFont.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.cctor(__Instance, __arg0);
            else
                ImFont.__Internal32.cctor(__Instance, __arg0);
        }

        /// <summary>
        /// Runs the same cleanup as Dispose when the wrapper is collected without being disposed,
        /// so an owned native block is still destructed and freed.
        /// </summary>
        ~ImFont()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Suppressing finalization after cleanup keeps the finalizer from repeating it; a
            // second explicit Dispose is harmless anyway because __Instance is already zero.
            GC.SuppressFinalize(this);
        }

        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Makes repeated disposal, and disposal of a wrapper around a null pointer, do
            // nothing.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed first so the factories can no longer hand out this wrapper for
            // an address that is about to be released.
            NativeToManagedMap.TryRemove(__Instance, out _);
            // Both callers pass __ownsNativeInstance here, so a non-owning wrapper leaves the
            // native object it views undestructed.
            if (callNativeDtor)
                if (Environment.Is64BitProcess)
                {
                    ImFont.__Internal64.dtor(__Instance);
                }
                else
                {
                    ImFont.__Internal32.dtor(__Instance);
                }
            // Frees only memory this wrapper allocated with AllocHGlobal; memory owned elsewhere
            // is left alone.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the pointer marks the wrapper as disposed for the zero check above.
            __Instance = IntPtr.Zero;
        }

        public ImFontGlyph FindGlyph(ushort c)
        {
            // The native call returns a glyph pointer, which is wrapped through the ImFontGlyph
            // factory with saveInstance false, so no map entry is recorded for it.
            var __ret = Environment.Is64BitProcess ? ImFont.__Internal64.FindGlyph(__Instance, c) : ImFont.__Internal32.FindGlyph(__Instance, c);
            var __result0 = ImFontGlyph.__GetOrCreateInstance(__ret, false, false);
            return __result0;
        }

        public ImFontGlyph FindGlyphNoFallback(ushort c)
        {
            // Same path as FindGlyph, through its own native entry point.
            var __ret = Environment.Is64BitProcess ? ImFont.__Internal64.FindGlyphNoFallback(__Instance, c) : ImFont.__Internal32.FindGlyphNoFallback(__Instance, c);
            var __result0 = ImFontGlyph.__GetOrCreateInstance(__ret, false, false);
            return __result0;
        }

        public float GetCharAdvance(ushort c)
        {
            // The native float is returned unchanged; no managed state is read or written.
            var __ret = Environment.Is64BitProcess ? ImFont.__Internal64.GetCharAdvance(__Instance, c) : ImFont.__Internal32.GetCharAdvance(__Instance, c);
            return __ret;
        }

        /// <summary>
        /// When given, remaining receives where measuring stopped in the UTF-8 copy of the text the
        /// marshaller passes (freed when the call returns), not an index into the managed string.
        /// </summary>
        public Vector2 CalcTextSizeA(float size, float max_width, float wrap_width, string text_begin, string text_end = null, char** remaining = null)
        {
            // The native function delivers its vector through the @return pointer argument instead
            // of a return value, so __ret is a local whose address is passed in and which is read
            // back after the call.
            var __ret = default(Vector2);
            // The caller's pointer variable is passed on, so the native side writes into it.
            var remainingArg = (sbyte**) remaining;
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.CalcTextSizeA(__Instance, new IntPtr(&__ret), size, max_width, wrap_width, text_begin, text_end, remainingArg);
            else
                ImFont.__Internal32.CalcTextSizeA(__Instance, new IntPtr(&__ret), size, max_width, wrap_width, text_begin, text_end, remainingArg);
            return __ret;
        }

        /// <summary>
        /// The text is marshalled here, so the returned position still points into its UTF-8 copy
        /// while the text that follows the wrap point is decoded.
        /// </summary>
        public string CalcWordWrapPositionA(float scale, string text, string text_end, float wrap_width)
        {
            // text is converted by hand instead of by the marshaller so its UTF-8 buffer still
            // exists when GetString reads from the returned pointer; text_end still goes through
            // the marshaller.
            var __text = Marshal.StringToCoTaskMemUTF8(text);
            try
            {
                var __ret = Environment.Is64BitProcess ? ImFont.__Internal64.CalcWordWrapPositionA(__Instance, scale, __text, text_end, wrap_width) : ImFont.__Internal32.CalcWordWrapPositionA(__Instance, scale, __text, text_end, wrap_width);
                // GetString decodes from the returned position into a new managed string, which is
                // what the caller gets instead of a pointer.
                return CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ret);
            }
            finally
            {
                // Runs after GetString on both the return and the exception path, so the buffer is
                // released once and only after it has been read.
                Marshal.FreeCoTaskMem(__text);
            }
        }

        public void RenderChar(ref ImDrawList draw_list, float size, Vector2 pos, uint col, ushort c)
        {
            // The native side writes into the draw list, so the address of the caller's draw list
            // fields is passed, pinned for the call.
            fixed (ImDrawList* ___draw_list_arg = &draw_list)
            {
                var __draw_list_arg = new IntPtr(___draw_list_arg);
                // pos is this method's own copy on the stack, so taking its address needs no
                // pinning and stays valid for the whole native call.
                var __pos_arg = new IntPtr(&pos);
                if (Environment.Is64BitProcess)
                    ImFont.__Internal64.RenderChar(__Instance, __draw_list_arg, size, __pos_arg, col, c);
                else
                    ImFont.__Internal32.RenderChar(__Instance, __draw_list_arg, size, __pos_arg, col, c);
            }
        }

        public void RenderText(ref ImDrawList draw_list, float size, Vector2 pos, uint col, Vector4 clip_rect, string text_begin, string text_end, float wrap_width = 0f, bool cpu_fine_clip = false)
        {
            // Pinned for the same reason as in RenderChar: the native side works on the caller's
            // draw list through this address.
            fixed (ImDrawList* ___draw_list_arg = &draw_list)
            {
                var __draw_list_arg = new IntPtr(___draw_list_arg);
                var __pos_arg = new IntPtr(&pos);
                // clip_rect, like pos, is a local copy whose address is passed; text_begin and
                // text_end are converted to UTF-8 by the marshaller for the length of the call
                // only.
                var __clip_rect_arg = new IntPtr(&clip_rect);
                if (Environment.Is64BitProcess)
                    ImFont.__Internal64.RenderText(__Instance, __draw_list_arg, size, __pos_arg, col, __clip_rect_arg, text_begin, text_end, wrap_width, cpu_fine_clip);
                else
                    ImFont.__Internal32.RenderText(__Instance, __draw_list_arg, size, __pos_arg, col, __clip_rect_arg, text_begin, text_end, wrap_width, cpu_fine_clip);
            }
        }

        public void BuildLookupTable()
        {
            // Only forwards to the native routine on this font's block; nothing is cached on the
            // managed side, so property reads afterwards see whatever it changed.
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.BuildLookupTable(__Instance);
            else
                ImFont.__Internal32.BuildLookupTable(__Instance);
        }

        public void ClearOutputData()
        {
            // Only forwards; wrappers handed out earlier, such as glyphs from FindGlyph, are not
            // touched by managed code here.
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.ClearOutputData(__Instance);
            else
                ImFont.__Internal32.ClearOutputData(__Instance);
        }

        public void GrowIndex(int new_size)
        {
            // new_size is passed on unchecked, so any range rule is the native side's.
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.GrowIndex(__Instance, new_size);
            else
                ImFont.__Internal32.GrowIndex(__Instance, new_size);
        }

        public void AddGlyph(ImFontConfig src_cfg, ushort c, float x0, float y0, float x1, float y1, float u0, float v0, float u1, float v1, float advance_x)
        {
            // A null src_cfg is sent as a zero pointer instead of being rejected; otherwise its
            // native address is passed as it stands.
            var __src_cfg_arg = src_cfg == null ? IntPtr.Zero : src_cfg.__Instance;
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.AddGlyph(__Instance, __src_cfg_arg, c, x0, y0, x1, y1, u0, v0, u1, v1, advance_x);
            else
                ImFont.__Internal32.AddGlyph(__Instance, __src_cfg_arg, c, x0, y0, x1, y1, u0, v0, u1, v1, advance_x);
        }

        public void AddRemapChar(ushort dst, ushort src, bool overwrite_dst = true)
        {
            // overwrite_dst is true when the caller omits it.
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.AddRemapChar(__Instance, dst, src, overwrite_dst);
            else
                ImFont.__Internal32.AddRemapChar(__Instance, dst, src, overwrite_dst);
        }

        public void SetGlyphVisible(ushort c, bool visible)
        {
            // Only forwards c and visible to the native side.
            if (Environment.Is64BitProcess)
                ImFont.__Internal64.SetGlyphVisible(__Instance, c, visible);
            else
                ImFont.__Internal32.SetGlyphVisible(__Instance, c, visible);
        }

        public bool IsGlyphRangeUnused(uint c_begin, uint c_last)
        {
            // The bool comes back as a single byte, as the MarshalAs attribute on both native
            // imports declares.
            var __ret = Environment.Is64BitProcess ? ImFont.__Internal64.IsGlyphRangeUnused(__Instance, c_begin, c_last) : ImFont.__Internal32.IsGlyphRangeUnused(__Instance, c_begin, c_last);
            return __ret;
        }

        /// <summary>
        /// Imports for 32-bit processes use the ThisCall convention, where the instance pointer is
        /// the hidden this argument; __Internal64 declares the same members with Cdecl. Both sets
        /// must keep identical names and parameter lists, since each wrapper method calls one or
        /// the other with the same arguments.
        /// </summary>
        private struct __Internal32
        {
            /// <summary>
            /// ctor runs on memory the caller has already allocated; the pointer it returns is not
            /// used by the wrappers.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImFont@@QAE@XZ")]
            internal static extern IntPtr ctor(IntPtr __instance);

            /// <summary>
            /// The second argument is the address of the source object being copied.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImFont@@QAE@ABU0@@Z")]
            internal static extern IntPtr cctor(IntPtr __instance, IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImFont@@QAE@XZ")]
            internal static extern void dtor(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?FindGlyph@ImFont@@QBEPBUImFontGlyph@@G@Z")]
            internal static extern IntPtr FindGlyph(IntPtr __instance, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?FindGlyphNoFallback@ImFont@@QBEPBUImFontGlyph@@G@Z")]
            internal static extern IntPtr FindGlyphNoFallback(IntPtr __instance, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetCharAdvance@ImFont@@QBEMG@Z")]
            internal static extern float GetCharAdvance(IntPtr __instance, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?CalcTextSizeA@ImFont@@QBE?AUImVec2@@MMMPBD0PAPBD@Z")]
            internal static extern void CalcTextSizeA(IntPtr __instance, IntPtr @return, float size, float max_width, float wrap_width, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, sbyte** remaining);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?CalcWordWrapPositionA@ImFont@@QBEPBDMPBD0M@Z")]
            internal static extern IntPtr CalcWordWrapPositionA(IntPtr __instance, float scale, IntPtr text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, float wrap_width);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?RenderChar@ImFont@@QBEXPAUImDrawList@@MABUImVec2@@IG@Z")]
            internal static extern void RenderChar(IntPtr __instance, IntPtr draw_list, float size, IntPtr pos, uint col, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?RenderText@ImFont@@QBEXPAUImDrawList@@MABUImVec2@@IABUImVec4@@PBD3M_N@Z")]
            internal static extern void RenderText(IntPtr __instance, IntPtr draw_list, float size, IntPtr pos, uint col, IntPtr clip_rect, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, float wrap_width, bool cpu_fine_clip);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?BuildLookupTable@ImFont@@QAEXXZ")]
            internal static extern void BuildLookupTable(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearOutputData@ImFont@@QAEXXZ")]
            internal static extern void ClearOutputData(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GrowIndex@ImFont@@QAEXH@Z")]
            internal static extern void GrowIndex(IntPtr __instance, int new_size);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddGlyph@ImFont@@QAEXPBUImFontConfig@@GMMMMMMMMM@Z")]
            internal static extern void AddGlyph(IntPtr __instance, IntPtr src_cfg, ushort c, float x0, float y0, float x1, float y1, float u0, float v0, float u1, float v1, float advance_x);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddRemapChar@ImFont@@QAEXGG_N@Z")]
            internal static extern void AddRemapChar(IntPtr __instance, ushort dst, ushort src, bool overwrite_dst);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetGlyphVisible@ImFont@@QAEXG_N@Z")]
            internal static extern void SetGlyphVisible(IntPtr __instance, ushort c, bool visible);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?IsGlyphRangeUnused@ImFont@@QAE_NII@Z")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsGlyphRangeUnused(IntPtr __instance, uint c_begin, uint c_last);
        }

        /// <summary>
        /// Same members as __Internal32 for 64-bit processes, declared with Cdecl; the two structs
        /// are chosen between per call and must stay in step.
        /// </summary>
        private struct __Internal64
        {
            /// <summary>
            /// Like the 32-bit ctor, this runs on memory the caller already allocated.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImFont@@QEAA@XZ")]
            internal static extern IntPtr ctor(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImFont@@QEAA@AEBU0@@Z")]
            internal static extern IntPtr cctor(IntPtr __instance, IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImFont@@QEAA@XZ")]
            internal static extern void dtor(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?FindGlyph@ImFont@@QEBAPEBUImFontGlyph@@G@Z")]
            internal static extern IntPtr FindGlyph(IntPtr __instance, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?FindGlyphNoFallback@ImFont@@QEBAPEBUImFontGlyph@@G@Z")]
            internal static extern IntPtr FindGlyphNoFallback(IntPtr __instance, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetCharAdvance@ImFont@@QEBAMG@Z")]
            internal static extern float GetCharAdvance(IntPtr __instance, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?CalcTextSizeA@ImFont@@QEBA?AUImVec2@@MMMPEBD0PEAPEBD@Z")]
            internal static extern void CalcTextSizeA(IntPtr __instance, IntPtr @return, float size, float max_width, float wrap_width, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, sbyte** remaining);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?CalcWordWrapPositionA@ImFont@@QEBAPEBDMPEBD0M@Z")]
            internal static extern IntPtr CalcWordWrapPositionA(IntPtr __instance, float scale, IntPtr text, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, float wrap_width);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?RenderChar@ImFont@@QEBAXPEAUImDrawList@@MAEBUImVec2@@IG@Z")]
            internal static extern void RenderChar(IntPtr __instance, IntPtr draw_list, float size, IntPtr pos, uint col, ushort c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?RenderText@ImFont@@QEBAXPEAUImDrawList@@MAEBUImVec2@@IAEBUImVec4@@PEBD3M_N@Z")]
            internal static extern void RenderText(IntPtr __instance, IntPtr draw_list, float size, IntPtr pos, uint col, IntPtr clip_rect, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, float wrap_width, bool cpu_fine_clip);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?BuildLookupTable@ImFont@@QEAAXXZ")]
            internal static extern void BuildLookupTable(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearOutputData@ImFont@@QEAAXXZ")]
            internal static extern void ClearOutputData(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GrowIndex@ImFont@@QEAAXH@Z")]
            internal static extern void GrowIndex(IntPtr __instance, int new_size);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddGlyph@ImFont@@QEAAXPEBUImFontConfig@@GMMMMMMMMM@Z")]
            internal static extern void AddGlyph(IntPtr __instance, IntPtr src_cfg, ushort c, float x0, float y0, float x1, float y1, float u0, float v0, float u1, float v1, float advance_x);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddRemapChar@ImFont@@QEAAXGG_N@Z")]
            internal static extern void AddRemapChar(IntPtr __instance, ushort dst, ushort src, bool overwrite_dst);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetGlyphVisible@ImFont@@QEAAXG_N@Z")]
            internal static extern void SetGlyphVisible(IntPtr __instance, ushort c, bool visible);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?IsGlyphRangeUnused@ImFont@@QEAA_NII@Z")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsGlyphRangeUnused(IntPtr __instance, uint c_begin, uint c_last);
        }
    }
}

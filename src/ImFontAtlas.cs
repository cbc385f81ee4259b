/*
 * Wraps a native font atlas that lives in unmanaged memory. __Internal mirrors its field layout,
 * and __Internal32 and __Internal64 import its native methods with the calling convention for each
 * process bitness. Each native call goes through one of those two, chosen by
 * Environment.Is64BitProcess, with __Instance as the object pointer. A wrapper either owns its
 * block, allocated with AllocHGlobal and filled by the native constructor or copy constructor, or
 * only points at memory held elsewhere; only owning wrappers destroy and free the block on Dispose
 * or finalization. A static map from native address to a weak wrapper reference lets
 * __GetOrCreateInstance return an existing live wrapper instead of building another. Font and
 * rectangle results come back as native pointers, and ref arguments and spans are pinned with
 * fixed so native code can write through them.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe partial class ImFontAtlas : IDisposable
    {
        /// <summary>
        /// Sequential layout keeps the fields in declaration order with natural padding. Native
        /// code reads and writes this same block, and the accessors in the partial class read
        /// fields at these offsets. Adding, removing, retyping or reordering a field therefore
        /// shifts every later offset and the size that every AllocHGlobal below uses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal ImFontAtlasFlags Flags;

            /// <summary>
            /// IntPtr follows the process bitness, so this field and the other pointer fields give
            /// the struct different offsets and sizes in 32-bit and 64-bit processes. One
            /// definition covers both.
            /// </summary>
            internal global::System.IntPtr TexID;

            internal int TexDesiredWidth;

            internal int TexGlyphPadding;

            /// <summary>
            /// Locked, TexReady and TexPixelsUseColors are declared as single bytes rather than
            /// bool, so each takes exactly one byte. The partial class treats any nonzero TexReady
            /// as true.
            /// </summary>
            internal byte Locked;

            internal byte TexReady;

            internal byte TexPixelsUseColors;

            internal global::System.IntPtr TexPixelsAlpha8;

            internal global::System.IntPtr TexPixelsRGBA32;

            internal int TexWidth;

            internal int TexHeight;

            internal global::System.Numerics.Vector2 TexUvScale;

            internal global::System.Numerics.Vector2 TexUvWhitePixel;

            /// <summary>
            /// Fonts, CustomRects and ConfigData are embedded vector headers of the non-generic
            /// ImVector.__Internal type. The Fonts accessor in the partial class reinterprets its
            /// header in place as a vector of IntPtr elements.
            /// </summary>
            internal global::DearImGui.ImVector.__Internal Fonts;

            internal global::DearImGui.ImVector.__Internal CustomRects;

            internal global::DearImGui.ImVector.__Internal ConfigData;

            /// <summary>
            /// This is a 1024-byte inline block, so the fields after it start 1024 bytes further
            /// on.
            /// </summary>
            internal global::DearImGui.ImFontAtlas.__Internal.TexUvLinesBuffer TexUvLines;

            internal global::System.IntPtr FontBuilderIO;

            internal uint FontBuilderFlags;

            internal int PackIdMouseCursors;

            internal int PackIdLines;

            /// <summary>
            /// Size = 1024 on a struct with a single byte field reserves all 1024 bytes inline.
            /// Only FixedElementField is named, and the remaining bytes are reachable only by
            /// pointer arithmetic from its address.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 1024)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct TexUvLinesBuffer
            {
                public byte FixedElementField;
            }
        }

        /// <summary>
        /// Holds the address of the native block. IntPtr.Zero means there is no object, either
        /// because the pointer constructor received null or because Dispose has already run.
        /// </summary>
        internal IntPtr __Instance { get; set; }

        /// <summary>
        /// The map is process-wide, keyed by native address and safe to use from several threads.
        /// Its values are weak references, so an entry never keeps a wrapper alive, and a collected
        /// wrapper simply stops being found.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImFontAtlas>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImFontAtlas>>();

        /// <summary>
        /// Overwrites any earlier entry for the same address, so the most recently recorded wrapper
        /// wins.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImFontAtlas @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImFontAtlas>(@managed);
        }

        /// <summary>
        /// Returns false both when no entry exists and when the entry's wrapper has been collected.
        /// In the second case the stale entry stays in the map until a later record overwrites it
        /// or a Dispose for that address removes it.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImFontAtlas @managed)
        {
            // managed must be assigned on every path, including when TryGetValue fails and
            // short-circuits the TryGetTarget call.
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __target) && __target.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps an existing native pointer without copying it and without recording it in the map.
        /// The wrapper does not own the memory, so disposing it neither runs the native destructor
        /// nor frees the block. A zero address yields null.
        /// </summary>
        internal static ImFontAtlas __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::DearImGui.ImFontAtlas((global::DearImGui.ImFontAtlas.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Returns a live wrapper from the map when one exists. Otherwise it builds a new
        /// non-owning wrapper and records it only when saveInstance is true. For example, two calls
        /// for the same unmapped pointer with saveInstance false return two distinct wrappers,
        /// neither of them in the map.
        /// </summary>
        internal static ImFontAtlas __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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
        /// In this value overload, the struct is copied into newly allocated native memory through
        /// the private constructor, so the result owns its block and is recorded in the map.
        /// </summary>
        internal static ImFontAtlas __CreateInstance(ImFontAtlas.__Internal native, bool skipVTables = false)
        {
            return new ImFontAtlas(native, skipVTables);
        }

        /// <summary>
        /// native is a by-value parameter in this frame, so its address stays valid for the copy
        /// constructor call without pinning. The native copy constructor builds the new object in
        /// the fresh block from that source, and the caller becomes responsible for the returned
        /// block.
        /// </summary>
        private static void* __CopyValue(ImFontAtlas.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImFontAtlas.__Internal));
            // Picks the copy constructor import for the process bitness. The two imports differ
            // only in calling convention and export name.
            if (Environment.Is64BitProcess)
                __Internal64.cctor(ret, new global::System.IntPtr(&native));
            else
                __Internal32.cctor(ret, new global::System.IntPtr(&native));
            return ret.ToPointer();
        }

        /// <summary>
        /// True only when this wrapper allocated __Instance itself. Dispose and the finalizer pass
        /// it on to decide whether the native destructor runs, and Dispose also checks it before
        /// calling FreeHGlobal. It is private protected, so derived classes in this assembly can
        /// read it.
        /// </summary>
        private protected bool __ownsNativeInstance;

        /// <summary>
        /// The chained pointer constructor sets __Instance first, so by the time this body runs the
        /// copied address is ready to be marked owned and recorded in the map.
        /// </summary>
        private ImFontAtlas(ImFontAtlas.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Takes the address as given, with no copy, no ownership and no map entry. A null pointer
        /// leaves __Instance at zero, which makes a later Dispose return at once.
        /// </summary>
        private protected ImFontAtlas(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// The block is allocated and recorded in the map before the native constructor fills it in
        /// place. The garbage collector does not move AllocHGlobal memory, so the address stays
        /// fixed until Dispose frees it.
        /// </summary>
        public ImFontAtlas()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImFontAtlas.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
            {
                // The pointer returned by the native constructor is ignored; the object is the
                // block already held in __Instance.
                __Internal64.ctor((__Instance));
            }
            else
            {
                __Internal32.ctor((__Instance));
            }
        }

        /// <summary>
        /// This copy constructor allocates a separate block for the new wrapper and runs the native
        /// copy constructor with _0's block as the source. The two wrappers then hold distinct
        /// blocks and each frees only its own.
        /// </summary>
        public ImFontAtlas(global::DearImGui.ImFontAtlas _0)
        {
            if (_0 is null)
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImFontAtlas.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            // Only the source's native address is passed. The source wrapper keeps owning its
            // block and is not changed on the managed side.
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
            {
                __Internal64.cctor((__Instance), __arg0);
            }
            else
            {
                __Internal32.cctor((__Instance), __arg0);
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called. It passes disposing as false but still destroys
        /// and frees an owned block, because callNativeDtor comes from __ownsNativeInstance.
        /// </summary>
        ~ImFontAtlas()
        {
            Dispose(false, __ownsNativeInstance);
        }

        /// <summary>
        /// Suppressing finalization after the release stops the finalizer from running Dispose
        /// again. A second run would return early anyway, because __Instance is zero by then.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The order matters. The map entry is removed first so lookups stop finding the wrapper.
        /// The native destructor then runs on memory that is still allocated. Only after that is
        /// the block freed and __Instance set to zero, which turns any further call into a no-op.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (callNativeDtor)
                if (Environment.Is64BitProcess)
                {
                    __Internal64.dtor((__Instance));
                }
                else
                {
                    __Internal32.dtor((__Instance));
                }
            // Whether the block is freed depends on the field, not on the callNativeDtor argument.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// These are the imports for 32-bit processes. ThisCall passes __instance as the object
        /// pointer of a native member function, and each EntryPoint is the exported symbol of one
        /// member in the native library named imgui.
        /// </summary>
        private struct __Internal32
        {
            /// <summary>
            /// ctor and cctor build the object inside the block passed as __instance. The managed
            /// side allocates that block beforehand and frees it only after dtor has run.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImFontAtlas@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImFontAtlas@@QAE@ABU0@@Z")]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImFontAtlas@@QAE@XZ")]
            internal static extern void dtor(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFont@ImFontAtlas@@QAEPAUImFont@@PBUImFontConfig@@@Z")]
            internal static extern global::System.IntPtr AddFont(IntPtr __instance, IntPtr font_cfg);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFontDefault@ImFontAtlas@@QAEPAUImFont@@PBUImFontConfig@@@Z")]
            internal static extern global::System.IntPtr AddFontDefault(IntPtr __instance, IntPtr font_cfg);

            /// <summary>
            /// The filename string goes through the UTF8Marshaller custom marshaler. glyph_ranges
            /// is a raw pointer to the first ushort of a range table, or null.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFontFromFileTTF@ImFontAtlas@@QAEPAUImFont@@PBDMPBUImFontConfig@@PBG@Z")]
            internal static extern global::System.IntPtr AddFontFromFileTTF(IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string filename, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            /// <summary>
            /// font_data is passed as a bare address with its byte count in font_size, and no
            /// marshaling is applied to it.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFontFromMemoryTTF@ImFontAtlas@@QAEPAUImFont@@PAXHMPBUImFontConfig@@PBG@Z")]
            internal static extern global::System.IntPtr AddFontFromMemoryTTF(IntPtr __instance, IntPtr font_data, int font_size, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFontFromMemoryCompressedTTF@ImFontAtlas@@QAEPAUImFont@@PBXHMPBUImFontConfig@@PBG@Z")]
            internal static extern global::System.IntPtr AddFontFromMemoryCompressedTTF(IntPtr __instance, IntPtr compressed_font_data, int compressed_font_size, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFontFromMemoryCompressedBase85TTF@ImFontAtlas@@QAEPAUImFont@@PBDMPBUImFontConfig@@PBG@Z")]
            internal static extern global::System.IntPtr AddFontFromMemoryCompressedBase85TTF(IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string compressed_font_data_base85, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            /// <summary>
            /// The clear imports take only the instance pointer and return nothing.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearInputData@ImFontAtlas@@QAEXXZ")]
            internal static extern void ClearInputData(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearTexData@ImFontAtlas@@QAEXXZ")]
            internal static extern void ClearTexData(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearFonts@ImFontAtlas@@QAEXXZ")]
            internal static extern void ClearFonts(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Clear@ImFontAtlas@@QAEXXZ")]
            internal static extern void Clear(IntPtr __instance);

            /// <summary>
            /// The native bool result is marshaled as one byte (I1), so any nonzero byte reads as
            /// true.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?Build@ImFontAtlas@@QAE_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool Build(IntPtr __instance);

            /// <summary>
            /// All four outputs are pointers that the native call writes through. The wrapper
            /// methods pin the three int outputs and pass out_pixels through as given.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetTexDataAsAlpha8@ImFontAtlas@@QAEXPAPAEPAH11@Z")]
            internal static extern void GetTexDataAsAlpha8(IntPtr __instance, byte** out_pixels, int* out_width, int* out_height, int* out_bytes_per_pixel);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetTexDataAsRGBA32@ImFontAtlas@@QAEXPAPAEPAH11@Z")]
            internal static extern void GetTexDataAsRGBA32(IntPtr __instance, byte** out_pixels, int* out_width, int* out_height, int* out_bytes_per_pixel);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddCustomRectRegular@ImFontAtlas@@QAEHHH@Z")]
            internal static extern int AddCustomRectRegular(IntPtr __instance, int width, int height);

            /// <summary>
            /// offset is passed by address as an IntPtr rather than by value; the wrapper points it
            /// at its own parameter copy.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddCustomRectFontGlyph@ImFontAtlas@@QAEHPAUImFont@@GHHMABUImVec2@@@Z")]
            internal static extern int AddCustomRectFontGlyph(IntPtr __instance, IntPtr font, ushort id, int width, int height, float advance_x, IntPtr offset);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetCustomRectByIndex@ImFontAtlas@@QAEPAUImFontAtlasCustomRect@@H@Z")]
            internal static extern global::System.IntPtr GetCustomRectByIndex(IntPtr __instance, int index);

            /// <summary>
            /// out_uv_min and out_uv_max are addresses of single Vector2 values that the native
            /// call fills.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?CalcCustomRectUV@ImFontAtlas@@QBEXPBUImFontAtlasCustomRect@@PAUImVec2@@1@Z")]
            internal static extern void CalcCustomRectUV(IntPtr __instance, IntPtr rect, IntPtr out_uv_min, IntPtr out_uv_max);

            /// <summary>
            /// cursor is an enum passed by value. out_offset and out_size are addresses of single
            /// Vector2 values, while out_uv_border and out_uv_fill point at element 0 of the
            /// two-element spans that the wrapper checks.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetMouseCursorTexData@ImFontAtlas@@QAE_NHPAUImVec2@@0QAU2@1@Z")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool GetMouseCursorTexData(IntPtr __instance, global::DearImGui.ImGuiMouseCursor cursor, IntPtr out_offset, IntPtr out_size, global::System.Numerics.Vector2* out_uv_border, global::System.Numerics.Vector2* out_uv_fill);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?IsBuilt@ImFontAtlas@@QBE_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsBuilt(IntPtr __instance);

            /// <summary>
            /// Each glyph-range getter returns a pointer to a native ushort table. The managed side
            /// neither copies the table nor knows its length.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesDefault@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesDefault(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesKorean@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesKorean(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesJapanese@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesJapanese(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesChineseFull@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesChineseFull(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesChineseSimplifiedCommon@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesChineseSimplifiedCommon(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesCyrillic@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesCyrillic(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesThai@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesThai(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?GetGlyphRangesVietnamese@ImFontAtlas@@QAEPBGXZ")]
            internal static extern ushort* GetGlyphRangesVietnamese(IntPtr __instance);
        }

        /// <summary>
        /// These are the 64-bit counterparts of __Internal32, with the same parameters but Cdecl
        /// and their own export names. The wrapper methods choose between the two structs on every
        /// call, not once per instance.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImFontAtlas@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// As in the 32-bit struct, the copy constructor writes into __instance and reads from
            /// _0; the two must be different blocks.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImFontAtlas@@QEAA@AEBU0@@Z")]
            internal static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImFontAtlas@@QEAA@XZ")]
            internal static extern void dtor(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFont@ImFontAtlas@@QEAAPEAUImFont@@PEBUImFontConfig@@@Z")]
            internal static extern global::System.IntPtr AddFont(IntPtr __instance, IntPtr font_cfg);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFontDefault@ImFontAtlas@@QEAAPEAUImFont@@PEBUImFontConfig@@@Z")]
            internal static extern global::System.IntPtr AddFontDefault(IntPtr __instance, IntPtr font_cfg);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFontFromFileTTF@ImFontAtlas@@QEAAPEAUImFont@@PEBDMPEBUImFontConfig@@PEBG@Z")]
            internal static extern global::System.IntPtr AddFontFromFileTTF(IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string filename, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFontFromMemoryTTF@ImFontAtlas@@QEAAPEAUImFont@@PEAXHMPEBUImFontConfig@@PEBG@Z")]
            internal static extern global::System.IntPtr AddFontFromMemoryTTF(IntPtr __instance, IntPtr font_data, int font_size, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFontFromMemoryCompressedTTF@ImFontAtlas@@QEAAPEAUImFont@@PEBXHMPEBUImFontConfig@@PEBG@Z")]
            internal static extern global::System.IntPtr AddFontFromMemoryCompressedTTF(IntPtr __instance, IntPtr compressed_font_data, int compressed_font_size, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            /// <summary>
            /// The base85 string goes through the same UTF8Marshaller as filename.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFontFromMemoryCompressedBase85TTF@ImFontAtlas@@QEAAPEAUImFont@@PEBDMPEBUImFontConfig@@PEBG@Z")]
            internal static extern global::System.IntPtr AddFontFromMemoryCompressedBase85TTF(IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(global::CppSharp.Runtime.UTF8Marshaller))] string compressed_font_data_base85, float size_pixels, IntPtr font_cfg, ushort* glyph_ranges);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearInputData@ImFontAtlas@@QEAAXXZ")]
            internal static extern void ClearInputData(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearTexData@ImFontAtlas@@QEAAXXZ")]
            internal static extern void ClearTexData(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearFonts@ImFontAtlas@@QEAAXXZ")]
            internal static extern void ClearFonts(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Clear@ImFontAtlas@@QEAAXXZ")]
            internal static extern void Clear(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?Build@ImFontAtlas@@QEAA_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool Build(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetTexDataAsAlpha8@ImFontAtlas@@QEAAXPEAPEAEPEAH11@Z")]
            internal static extern void GetTexDataAsAlpha8(IntPtr __instance, byte** out_pixels, int* out_width, int* out_height, int* out_bytes_per_pixel);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetTexDataAsRGBA32@ImFontAtlas@@QEAAXPEAPEAEPEAH11@Z")]
            internal static extern void GetTexDataAsRGBA32(IntPtr __instance, byte** out_pixels, int* out_width, int* out_height, int* out_bytes_per_pixel);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddCustomRectRegular@ImFontAtlas@@QEAAHHH@Z")]
            internal static extern int AddCustomRectRegular(IntPtr __instance, int width, int height);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddCustomRectFontGlyph@ImFontAtlas@@QEAAHPEAUImFont@@GHHMAEBUImVec2@@@Z")]
            internal static extern int AddCustomRectFontGlyph(IntPtr __instance, IntPtr font, ushort id, int width, int height, float advance_x, IntPtr offset);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetCustomRectByIndex@ImFontAtlas@@QEAAPEAUImFontAtlasCustomRect@@H@Z")]
            internal static extern global::System.IntPtr GetCustomRectByIndex(IntPtr __instance, int index);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?CalcCustomRectUV@ImFontAtlas@@QEBAXPEBUImFontAtlasCustomRect@@PEAUImVec2@@1@Z")]
            internal static extern void CalcCustomRectUV(IntPtr __instance, IntPtr rect, IntPtr out_uv_min, IntPtr out_uv_max);

            /// <summary>
            /// This has the same signature as the 32-bit import; only the calling convention and
            /// the symbol differ.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetMouseCursorTexData@ImFontAtlas@@QEAA_NHPEAUImVec2@@0QEAU2@1@Z")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool GetMouseCursorTexData(IntPtr __instance, global::DearImGui.ImGuiMouseCursor cursor, IntPtr out_offset, IntPtr out_size, global::System.Numerics.Vector2* out_uv_border, global::System.Numerics.Vector2* out_uv_fill);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?IsBuilt@ImFontAtlas@@QEBA_NXZ")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool IsBuilt(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesDefault@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesDefault(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesKorean@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesKorean(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesJapanese@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesJapanese(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesChineseFull@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesChineseFull(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesChineseSimplifiedCommon@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesChineseSimplifiedCommon(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesCyrillic@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesCyrillic(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesThai@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesThai(IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?GetGlyphRangesVietnamese@ImFontAtlas@@QEAAPEBGXZ")]
            internal static extern ushort* GetGlyphRangesVietnamese(IntPtr __instance);
        }

        /// <summary>
        /// A null font_cfg becomes IntPtr.Zero for the native call; otherwise the config's own
        /// native block is passed, so the native side reads it directly. The returned pointer is
        /// wrapped by ImFont.__GetOrCreateInstance with false as its second argument.
        /// </summary>
        public ImFont AddFont(global::DearImGui.ImFontConfig font_cfg)
        {
            var __arg0 = ReferenceEquals(font_cfg, null) ? global::System.IntPtr.Zero : font_cfg.__Instance;
            // The conditional expression picks the import per call, so the same code runs in
            // 32-bit and 64-bit processes.
            var __ret = Environment.Is64BitProcess ? __Internal64.AddFont(__Instance, __arg0) : __Internal32.AddFont(__Instance, __arg0);
            var __result0 = global::DearImGui.ImFont.__GetOrCreateInstance(__ret, false);
            return __result0;
        }

        /// <summary>
        /// Follows the same flow as AddFont. font_cfg defaults to null, which reaches native code
        /// as a zero pointer.
        /// </summary>
        public ImFont AddFontDefault(global::DearImGui.ImFontConfig font_cfg = default(global::DearImGui.ImFontConfig))
        {
            var __arg0 = ReferenceEquals(font_cfg, null) ? global::System.IntPtr.Zero : font_cfg.__Instance;
            var __ret = Environment.Is64BitProcess ? __Internal64.AddFontDefault(__Instance, __arg0) : __Internal32.AddFontDefault(__Instance, __arg0);
            var __result0 = global::DearImGui.ImFont.__GetOrCreateInstance(__ret, false);
            return __result0;
        }

        /// <summary>
        /// glyph_ranges must be the first element of the caller's range table. fixed pins it so its
        /// address can be handed over, and the pin ends when the fixed block exits. The config is
        /// passed the same way as in AddFont.
        /// </summary>
        public ImFont AddFontFromFileTTF(string filename, float size_pixels, global::DearImGui.ImFontConfig font_cfg, ref ushort glyph_ranges)
        {
            var __arg3 = ReferenceEquals(font_cfg, null) ? global::System.IntPtr.Zero : font_cfg.__Instance;
            // A null reference, such as the one Unsafe.NullRef produces in the overload below,
            // pins to a null pointer.
            fixed (ushort* __pg_glyph_ranges0 = &glyph_ranges)
            {
                var __arg4 = __pg_glyph_ranges0;
                var __ret = Environment.Is64BitProcess ? __Internal64.AddFontFromFileTTF(__Instance, filename, size_pixels, __arg3, __arg4) : __Internal32.AddFontFromFileTTF(__Instance, filename, size_pixels, __arg3, __arg4);
                var __result0 = global::DearImGui.ImFont.__GetOrCreateInstance(__ret, false);
                return __result0;
            }
        }

        /// <summary>
        /// Passes no glyph ranges (a null pointer), so the config's ranges or the default ones apply.
        /// </summary>
        public ImFont AddFontFromFileTTF(string filename, float size_pixels, global::DearImGui.ImFontConfig font_cfg = default(global::DearImGui.ImFontConfig))
        {
            return AddFontFromFileTTF(filename, size_pixels, font_cfg, ref Unsafe.NullRef<ushort>());
        }

        /// <summary>
        /// font_data is forwarded as a raw address with font_size as its length. This method
        /// neither copies nor pins it, so it must point at unmanaged memory or memory the caller
        /// has already pinned.
        /// </summary>
        public ImFont AddFontFromMemoryTTF(IntPtr font_data, int font_size, float size_pixels, global::DearImGui.ImFontConfig font_cfg, ref ushort glyph_ranges)
        {
            var __arg4 = ReferenceEquals(font_cfg, null) ? global::System.IntPtr.Zero : font_cfg.__Instance;
            fixed (ushort* __pg_glyph_ranges0 = &glyph_ranges)
            {
                var __arg5 = __pg_glyph_ranges0;
                // The glyph range pointer and the config address travel in the same order as in
                // the file overload, after the data and sizes.
                var __ret = Environment.Is64BitProcess ? __Internal64.AddFontFromMemoryTTF(__Instance, font_data, font_size, size_pixels, __arg4, __arg5) : __Internal32.AddFontFromMemoryTTF(__Instance, font_data, font_size, size_pixels, __arg4, __arg5);
                var __result0 = global::DearImGui.ImFont.__GetOrCreateInstance(__ret, false);
                return __result0;
            }
        }

        /// <summary>
        /// No glyph ranges (a null pointer), as in the file overload.
        /// </summary>
        public ImFont AddFontFromMemoryTTF(IntPtr font_data, int font_size, float size_pixels, global::DearImGui.ImFontConfig font_cfg = default(global::DearImGui.ImFontConfig))
        {
            return AddFontFromMemoryTTF(font_data, font_size, size_pixels, font_cfg, ref Unsafe.NullRef<ushort>());
        }

        /// <summary>
        /// Has the same shape as AddFontFromMemoryTTF, with compressed_font_size giving the byte
        /// count at compressed_font_data. Glyph ranges and config are passed the same way.
        /// </summary>
        public ImFont AddFontFromMemoryCompressedTTF(IntPtr compressed_font_data, int compressed_font_size, float size_pixels, global::DearImGui.ImFontConfig font_cfg, ref ushort glyph_ranges)
        {
            var __arg4 = ReferenceEquals(font_cfg, null) ? global::System.IntPtr.Zero : font_cfg.__Instance;
            fixed (ushort* __pg_glyph_ranges0 = &glyph_ranges)
            {
                var __arg5 = __pg_glyph_ranges0;
                var __ret = Environment.Is64BitProcess ? __Internal64.AddFontFromMemoryCompressedTTF(__Instance, compressed_font_data, compressed_font_size, size_pixels, __arg4, __arg5) : __Internal32.AddFontFromMemoryCompressedTTF(__Instance, compressed_font_data, compressed_font_size, size_pixels, __arg4, __arg5);
                var __result0 = global::DearImGui.ImFont.__GetOrCreateInstance(__ret, false);
                return __result0;
            }
        }

        /// <summary>
        /// Passes null glyph ranges, like the other convenience overloads.
        /// </summary>
        public ImFont AddFontFromMemoryCompressedTTF(IntPtr compressed_font_data, int compressed_font_size, float size_pixels, global::DearImGui.ImFontConfig font_cfg = default(global::DearImGui.ImFontConfig))
        {
            return AddFontFromMemoryCompressedTTF(compressed_font_data, compressed_font_size, size_pixels, font_cfg, ref Unsafe.NullRef<ushort>());
        }

        /// <summary>
        /// The base85 data is a string marshaled by the import, so no separate size argument is
        /// needed. Glyph ranges are pinned as in the other font loaders.
        /// </summary>
        public ImFont AddFontFromMemoryCompressedBase85TTF(string compressed_font_data_base85, float size_pixels, global::DearImGui.ImFontConfig font_cfg, ref ushort glyph_ranges)
        {
            var __arg2 = ReferenceEquals(font_cfg, null) ? global::System.IntPtr.Zero : font_cfg.__Instance;
            fixed (ushort* __pg_glyph_ranges0 = &glyph_ranges)
            {
                var __arg3 = __pg_glyph_ranges0;
                var __ret = Environment.Is64BitProcess ? __Internal64.AddFontFromMemoryCompressedBase85TTF(__Instance, compressed_font_data_base85, size_pixels, __arg2, __arg3) : __Internal32.AddFontFromMemoryCompressedBase85TTF(__Instance, compressed_font_data_base85, size_pixels, __arg2, __arg3);
                var __result0 = global::DearImGui.ImFont.__GetOrCreateInstance(__ret, false);
                return __result0;
            }
        }

        public ImFont AddFontFromMemoryCompressedBase85TTF(string compressed_font_data_base85, float size_pixels, global::DearImGui.ImFontConfig font_cfg = default(global::DearImGui.ImFontConfig))
        {
            return AddFontFromMemoryCompressedBase85TTF(compressed_font_data_base85, size_pixels, font_cfg, ref Unsafe.NullRef<ushort>());
        }

        /// <summary>
        /// ClearInputData, ClearTexData, ClearFonts and Clear each dispatch to the native method
        /// for the process bitness. They take no arguments, return nothing and touch no managed
        /// state.
        /// </summary>
        public void ClearInputData()
        {
            if (Environment.Is64BitProcess)
                __Internal64.ClearInputData(__Instance);
            else
                __Internal32.ClearInputData(__Instance);
        }

        public void ClearTexData()
        {
            if (Environment.Is64BitProcess)
                __Internal64.ClearTexData(__Instance);
            else
                __Internal32.ClearTexData(__Instance);
        }

        public void ClearFonts()
        {
            if (Environment.Is64BitProcess)
                __Internal64.ClearFonts(__Instance);
            else
                __Internal32.ClearFonts(__Instance);
        }

        public void Clear()
        {
            if (Environment.Is64BitProcess)
                __Internal64.Clear(__Instance);
            else
                __Internal32.Clear(__Instance);
        }

        /// <summary>
        /// Returns the native bool unchanged. No managed state is updated or cached, so reads such
        /// as TexReady afterwards go straight to the native block.
        /// </summary>
        public bool Build()
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.Build(__Instance) : __Internal32.Build(__Instance);
            return __ret;
        }

        /// <summary>
        /// out_pixels is a raw pointer from the caller, passed through without pinning, so it has
        /// to point at memory that cannot move, such as the address of a local byte* variable. The
        /// three int refs are pinned in nested fixed blocks and their addresses handed over, so the
        /// native call writes straight into the caller's variables.
        /// </summary>
        public void GetTexDataAsAlpha8(byte** out_pixels, ref int out_width, ref int out_height, ref int out_bytes_per_pixel)
        {
            fixed (int* __pg_out_width0 = &out_width)
            {
                var __arg2 = __pg_out_width0;
                fixed (int* __pg_out_height1 = &out_height)
                {
                    var __arg3 = __pg_out_height1;
                    fixed (int* __pg_out_bytes_per_pixel2 = &out_bytes_per_pixel)
                    {
                        var __arg4 = __pg_out_bytes_per_pixel2;
                        if (Environment.Is64BitProcess)
                            __Internal64.GetTexDataAsAlpha8(__Instance, out_pixels, __arg2, __arg3, __arg4);
                        else
                            __Internal32.GetTexDataAsAlpha8(__Instance, out_pixels, __arg2, __arg3, __arg4);
                    }
                }
            }
        }

        /// <summary>
        /// For callers that don't need the bytes-per-pixel value, a local receives it and is
        /// dropped after the call.
        /// </summary>
        public void GetTexDataAsAlpha8(byte** out_pixels, ref int out_width, ref int out_height)
        {
            int out_bytes_per_pixel = default(int);
            GetTexDataAsAlpha8(out_pixels, ref out_width, ref out_height, ref out_bytes_per_pixel);
        }

        /// <summary>
        /// Uses the same pinning pattern as GetTexDataAsAlpha8 but calls the RGBA32 import.
        /// </summary>
        public void GetTexDataAsRGBA32(byte** out_pixels, ref int out_width, ref int out_height, ref int out_bytes_per_pixel)
        {
            fixed (int* __pg_out_width0 = &out_width)
            {
                var __arg2 = __pg_out_width0;
                fixed (int* __pg_out_height1 = &out_height)
                {
                    var __arg3 = __pg_out_height1;
                    fixed (int* __pg_out_bytes_per_pixel2 = &out_bytes_per_pixel)
                    {
                        var __arg4 = __pg_out_bytes_per_pixel2;
                        if (Environment.Is64BitProcess)
                            __Internal64.GetTexDataAsRGBA32(__Instance, out_pixels, __arg2, __arg3, __arg4);
                        else
                            __Internal32.GetTexDataAsRGBA32(__Instance, out_pixels, __arg2, __arg3, __arg4);
                    }
                }
            }
        }

        /// <summary>
        /// Drops the bytes-per-pixel output in a local, like the Alpha8 overload.
        /// </summary>
        public void GetTexDataAsRGBA32(byte** out_pixels, ref int out_width, ref int out_height)
        {
            int out_bytes_per_pixel = default(int);
            GetTexDataAsRGBA32(out_pixels, ref out_width, ref out_height, ref out_bytes_per_pixel);
        }

        /// <summary>
        /// Returns the native int as is; width and height are not checked on the managed side.
        /// </summary>
        public int AddCustomRectRegular(int width, int height)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.AddCustomRectRegular(__Instance, width, height) : __Internal32.AddCustomRectRegular(__Instance, width, height);
            return __ret;
        }

        /// <summary>
        /// offset is a by-value copy in this frame, so taking its address needs no fixed. The
        /// native side receives a pointer to that copy, which is valid only until the method
        /// returns. A null font becomes IntPtr.Zero.
        /// </summary>
        public int AddCustomRectFontGlyph(ImFont font, ushort id, int width, int height, float advance_x, global::System.Numerics.Vector2 offset)
        {
            var __arg0 = ReferenceEquals(font, null) ? global::System.IntPtr.Zero : font.__Instance;
            var __arg5 = new IntPtr(&offset);
            var __ret = Environment.Is64BitProcess ? __Internal64.AddCustomRectFontGlyph(__Instance, __arg0, id, width, height, advance_x, __arg5) : __Internal32.AddCustomRectFontGlyph(__Instance, __arg0, id, width, height, advance_x, __arg5);
            return __ret;
        }

        /// <summary>
        /// Passes a zero Vector2, (0, 0), as the offset.
        /// </summary>
        public int AddCustomRectFontGlyph(ImFont font, ushort id, int width, int height, float advance_x)
        {
            return AddCustomRectFontGlyph(font, id, width, height, advance_x, new global::System.Numerics.Vector2(0, 0));
        }

        /// <summary>
        /// The returned pointer is wrapped by ImFontAtlasCustomRect.__GetOrCreateInstance with
        /// false as its second argument. index is not range-checked on the managed side.
        /// </summary>
        public global::DearImGui.ImFontAtlasCustomRect GetCustomRectByIndex(int index)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.GetCustomRectByIndex(__Instance, index) : __Internal32.GetCustomRectByIndex(__Instance, index);
            var __result0 = global::DearImGui.ImFontAtlasCustomRect.__GetOrCreateInstance(__ret, false);
            return __result0;
        }

        /// <summary>
        /// The uv arguments are pinned and passed by address, so the native side writes the caller's
        /// variables.
        /// </summary>
        public void CalcCustomRectUV(ImFontAtlasCustomRect rect, ref global::System.Numerics.Vector2 out_uv_min, ref global::System.Numerics.Vector2 out_uv_max)
        {
            // A null rect becomes IntPtr.Zero; otherwise the rectangle's own native block is
            // passed.
            var __arg0 = ReferenceEquals(rect, null) ? global::System.IntPtr.Zero : rect.__Instance;
            fixed (global::System.Numerics.Vector2* __pg_out_uv_min0 = &out_uv_min)
            {
                var __arg1 = new IntPtr(__pg_out_uv_min0);
                fixed (global::System.Numerics.Vector2* __pg_out_uv_max1 = &out_uv_max)
                {
                    var __arg2 = new IntPtr(__pg_out_uv_max1);
                    if (Environment.Is64BitProcess)
                        __Internal64.CalcCustomRectUV(__Instance, __arg0, __arg1, __arg2);
                    else
                        __Internal32.CalcCustomRectUV(__Instance, __arg0, __arg1, __arg2);
                }
            }
        }

        /// <summary>
        /// Both uv spans must hold exactly two elements, and otherwise the method throws before any
        /// native call. The offset, the size and the spans' own elements are pinned for the call, so
        /// the native side writes its results into the caller's variables and spans.
        /// </summary>
        public bool GetMouseCursorTexData(global::DearImGui.ImGuiMouseCursor cursor, ref global::System.Numerics.Vector2 out_offset, ref global::System.Numerics.Vector2 out_size, System.Span<global::System.Numerics.Vector2> out_uv_border, System.Span<global::System.Numerics.Vector2> out_uv_fill)
        {
            // Both ref arguments are pinned in stacked fixed statements before either span is
            // checked.
            fixed (global::System.Numerics.Vector2* __pg_out_offset0 = &out_offset)
            fixed (global::System.Numerics.Vector2* __pg_out_size1 = &out_size)
            {
                var __arg1 = new IntPtr(__pg_out_offset0);
                var __arg2 = new IntPtr(__pg_out_size1);
                if (out_uv_border == null || !(out_uv_border.Length == 2))
                    throw new global::System.ArgumentOutOfRangeException("out_uv_border", "The dimensions of the provided array don't match the required size.");
                // Gets a reference to element 0 of the caller's span so it can be pinned as a raw
                // pointer for the native call.
                fixed (global::System.Numerics.Vector2* __Ptrout_uv_border = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(out_uv_border))
                {
                    // This check runs only after out_uv_border has passed. When both spans have
                    // the wrong length, say 3 and 1, the exception names out_uv_border.
                    if (out_uv_fill == null || !(out_uv_fill.Length == 2))
                        throw new global::System.ArgumentOutOfRangeException("out_uv_fill", "The dimensions of the provided array don't match the required size.");
                    // The fill span is pinned the same way, so the native call receives pointers
                    // to element 0 of each span.
                    fixed (global::System.Numerics.Vector2* __Ptrout_uv_fill = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(out_uv_fill))
                    {
                        var __ret = Environment.Is64BitProcess ? __Internal64.GetMouseCursorTexData(__Instance, cursor, __arg1, __arg2, __Ptrout_uv_border, __Ptrout_uv_fill) : __Internal32.GetMouseCursorTexData(__Instance, cursor, __arg1, __arg2, __Ptrout_uv_border, __Ptrout_uv_fill);
                        return __ret;
                    }
                }
            }
        }

        /// <summary>
        /// Each glyph-range property calls its native getter on every read and returns the raw
        /// pointer without copying, and the table's length isn't known here. To feed one to the ref
        /// ushort overloads, pass ref *pointer, its first element.
        /// </summary>
        public ushort* GlyphRangesDefault
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesDefault((__Instance)) : __Internal32.GetGlyphRangesDefault((__Instance));
                return __ret;
            }
        }

        public ushort* GlyphRangesKorean
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesKorean((__Instance)) : __Internal32.GetGlyphRangesKorean((__Instance));
                return __ret;
            }
        }

        public ushort* GlyphRangesJapanese
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesJapanese((__Instance)) : __Internal32.GetGlyphRangesJapanese((__Instance));
                return __ret;
            }
        }

        public ushort* GlyphRangesChineseFull
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesChineseFull((__Instance)) : __Internal32.GetGlyphRangesChineseFull((__Instance));
                return __ret;
            }
        }

        public ushort* GlyphRangesChineseSimplifiedCommon
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesChineseSimplifiedCommon((__Instance)) : __Internal32.GetGlyphRangesChineseSimplifiedCommon((__Instance));
                return __ret;
            }
        }

        public ushort* GlyphRangesCyrillic
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesCyrillic((__Instance)) : __Internal32.GetGlyphRangesCyrillic((__Instance));
                return __ret;
            }
        }

        public ushort* GlyphRangesThai
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesThai((__Instance)) : __Internal32.GetGlyphRangesThai((__Instance));
                return __ret;
            }
        }

        /// <summary>
        /// After Dispose, this getter and every other member here would pass IntPtr.Zero as the
        /// instance, so they must only be used on a live wrapper.
        /// </summary>
        public ushort* GlyphRangesVietnamese
        {
            get
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.GetGlyphRangesVietnamese((__Instance)) : __Internal32.GetGlyphRangesVietnamese((__Instance));
                return __ret;
            }
        }
    }
}

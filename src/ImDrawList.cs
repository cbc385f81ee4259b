/*
 * Wraps a native Dear ImGui draw list for managed callers: the ImDrawList struct holds an inline
 * copy of the native object's fields in __Internal, and every drawing, path, clip, channel and
 * primitive method pins that copy and hands its address to the native library as the object
 * pointer. Two nested classes declare the same entry points twice, with thiscall for 32-bit
 * processes and with Cdecl for 64-bit ones, and each wrapper picks one with
 * Environment.Is64BitProcess. Vector2 arguments travel as addresses of the wrapper's own
 * parameters, valid only for the call. The command, index and vertex buffers and the clip-rect
 * stack are read by reinterpreting untyped vector headers as typed ImVector<T> views.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    /// <summary>
    /// Because this is a struct, assigning or passing an ImDrawList copies the whole __Internal
    /// block. Drawing through one copy updates only that copy's vector headers and counters, so a
    /// caller who wants later reads such as CmdBuffer, ClipRectMin or Flags to see earlier draws
    /// must keep using the same variable, or a ref to it, throughout.
    /// </summary>
    public unsafe struct ImDrawList
    {
        /// <summary>
        /// Mirrors the native object's fields in declaration order; a C# struct defaults to
        /// sequential layout, and native methods read and write through a pointer to this block.
        /// Adding, removing or reordering a field, or changing a field's size, shifts every later
        /// offset the native code relies on.
        /// </summary>
        internal struct __Internal
        {
            /// <summary>
            /// CmdBuffer, IdxBuffer and VtxBuffer are kept as untyped vector headers; the public
            /// properties near the end of the struct reinterpret them as ImVector&lt;ImDrawCmd&gt;,
            /// ImVector&lt;ushort&gt; and ImVector&lt;ImDrawVert&gt;.
            /// </summary>
            internal DearImGui.ImVector.__Internal CmdBuffer;
            internal DearImGui.ImVector.__Internal IdxBuffer;
            internal DearImGui.ImVector.__Internal VtxBuffer;
            /// <summary>
            /// Flags is the only field with a public setter; the Flags property writes straight
            /// into this inline copy.
            /// </summary>
            internal DearImGui.ImDrawListFlags Flags;
            internal uint _VtxCurrentIdx;
            /// <summary>
            /// _Data through _IdxWritePtr are IntPtr, 4 bytes in a 32-bit process and 8 in a 64-bit
            /// one, so the size of this struct and every later offset differ between process sizes;
            /// one declaration serves both because IntPtr follows the process.
            /// </summary>
            internal global::System.IntPtr _Data;
            internal global::System.IntPtr _OwnerName;
            internal global::System.IntPtr _VtxWritePtr;
            internal global::System.IntPtr _IdxWritePtr;
            /// <summary>
            /// _ClipRectStack is read by the private ClipRectStack property as a vector of Vector4
            /// entries, each packed as min x, min y, max x, max y.
            /// </summary>
            internal DearImGui.ImVector.__Internal _ClipRectStack;
            internal DearImGui.ImVector.__Internal _TextureIdStack;
            internal DearImGui.ImVector.__Internal _Path;
            /// <summary>
            /// _CmdHeader and _Splitter are embedded by value, so their own sizes count toward this
            /// struct's size and must match their native counterparts as well.
            /// </summary>
            internal DearImGui.ImDrawCmdHeader.__Internal _CmdHeader;
            internal DearImGui.ImDrawListSplitter.__Internal _Splitter;
            internal float _FringeScale;
        }

        /// <summary>
        /// Entry points for 32-bit processes, declared with the thiscall convention, in which the
        /// __instance pointer is taken as the C++ object pointer. Each signature matches its twin
        /// in __Internal64 apart from the convention and the export name, and every public wrapper
        /// names both classes.
        /// </summary>
        private struct __Internal32
        {
            /// <summary>
            /// SuppressUnmanagedCodeSecurity skips the per-call code access security check on .NET
            /// Framework and has no effect on .NET Core and later; "imgui" is the library name the
            /// runtime probes for when the first call binds. The IntPtr returned by ctor is ignored
            /// by the wrapper that calls it.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImDrawList@@QAE@PBUImDrawListSharedData@@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr shared_data);

            /// <summary>
            /// _0 is the address of a source field block to copy from; the new object is built in
            /// place at __instance.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImDrawList@@QAE@ABU0@@Z")]
            internal static extern global::System.IntPtr cctor_1(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImDrawList@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PushClipRect@ImDrawList@@QAEXABUImVec2@@0_N@Z")]
            internal static extern void PushClipRect(global::System.IntPtr __instance, global::System.IntPtr clip_rect_min, global::System.IntPtr clip_rect_max, bool intersect_with_current_clip_rect);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PushClipRectFullScreen@ImDrawList@@QAEXXZ")]
            internal static extern void PushClipRectFullScreen(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PopClipRect@ImDrawList@@QAEXXZ")]
            internal static extern void PopClipRect(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PushTextureID@ImDrawList@@QAEXPAX@Z")]
            internal static extern void PushTextureID(global::System.IntPtr __instance, global::System.IntPtr texture_id);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PopTextureID@ImDrawList@@QAEXXZ")]
            internal static extern void PopTextureID(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddLine@ImDrawList@@QAEXABUImVec2@@0IM@Z")]
            internal static extern void AddLine(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, uint col, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddRect@ImDrawList@@QAEXABUImVec2@@0IMHM@Z")]
            internal static extern void AddRect(global::System.IntPtr __instance, global::System.IntPtr p_min, global::System.IntPtr p_max, uint col, float rounding, DearImGui.ImDrawFlags flags, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddRectFilled@ImDrawList@@QAEXABUImVec2@@0IMH@Z")]
            internal static extern void AddRectFilled(global::System.IntPtr __instance, global::System.IntPtr p_min, global::System.IntPtr p_max, uint col, float rounding, DearImGui.ImDrawFlags flags);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddRectFilledMultiColor@ImDrawList@@QAEXABUImVec2@@0IIII@Z")]
            internal static extern void AddRectFilledMultiColor(global::System.IntPtr __instance, global::System.IntPtr p_min, global::System.IntPtr p_max, uint col_upr_left, uint col_upr_right, uint col_bot_right, uint col_bot_left);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddQuad@ImDrawList@@QAEXABUImVec2@@000IM@Z")]
            internal static extern void AddQuad(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, uint col, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddQuadFilled@ImDrawList@@QAEXABUImVec2@@000I@Z")]
            internal static extern void AddQuadFilled(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddTriangle@ImDrawList@@QAEXABUImVec2@@00IM@Z")]
            internal static extern void AddTriangle(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, uint col, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddTriangleFilled@ImDrawList@@QAEXABUImVec2@@00I@Z")]
            internal static extern void AddTriangleFilled(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddCircle@ImDrawList@@QAEXABUImVec2@@MIHM@Z")]
            internal static extern void AddCircle(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddCircleFilled@ImDrawList@@QAEXABUImVec2@@MIH@Z")]
            internal static extern void AddCircleFilled(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddNgon@ImDrawList@@QAEXABUImVec2@@MIHM@Z")]
            internal static extern void AddNgon(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddNgonFilled@ImDrawList@@QAEXABUImVec2@@MIH@Z")]
            internal static extern void AddNgonFilled(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments);

            /// <summary>
            /// Both strings are marshalled through the CppSharp UTF-8 marshaller, so managed UTF-16
            /// text reaches the native side as UTF-8 bytes for the duration of the call.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddText@ImDrawList@@QAEXABUImVec2@@IPBD1@Z")]
            internal static extern void AddText(global::System.IntPtr __instance, global::System.IntPtr pos, uint col, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end);

            /// <summary>
            /// The font goes over as a native handle and cpu_fine_clip_rect as a pointer that may
            /// be zero; font_size and wrap_width are plain floats passed by value.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddText@ImDrawList@@QAEXPBUImFont@@MABUImVec2@@IPBD2MPBUImVec4@@@Z")]
            internal static extern void AddText(global::System.IntPtr __instance, global::System.IntPtr font, float font_size, global::System.IntPtr pos, uint col, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, float wrap_width, global::System.IntPtr cpu_fine_clip_rect);

            /// <summary>
            /// points is the address of the first of num_points Vector2 values laid out back to
            /// back; the count travels separately, as the native side has no other way to know it.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddPolyline@ImDrawList@@QAEXPBUImVec2@@HIHM@Z")]
            internal static extern void AddPolyline(global::System.IntPtr __instance, global::System.IntPtr points, int num_points, uint col, DearImGui.ImDrawFlags flags, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddConvexPolyFilled@ImDrawList@@QAEXPBUImVec2@@HI@Z")]
            internal static extern void AddConvexPolyFilled(global::System.IntPtr __instance, global::System.IntPtr points, int num_points, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddBezierCubic@ImDrawList@@QAEXABUImVec2@@000IMH@Z")]
            internal static extern void AddBezierCubic(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, uint col, float thickness, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddBezierQuadratic@ImDrawList@@QAEXABUImVec2@@00IMH@Z")]
            internal static extern void AddBezierQuadratic(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, uint col, float thickness, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddImage@ImDrawList@@QAEXPAXABUImVec2@@111I@Z")]
            internal static extern void AddImage(global::System.IntPtr __instance, global::System.IntPtr user_texture_id, global::System.IntPtr p_min, global::System.IntPtr p_max, global::System.IntPtr uv_min, global::System.IntPtr uv_max, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddImageQuad@ImDrawList@@QAEXPAXABUImVec2@@1111111I@Z")]
            internal static extern void AddImageQuad(global::System.IntPtr __instance, global::System.IntPtr user_texture_id, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, global::System.IntPtr uv1, global::System.IntPtr uv2, global::System.IntPtr uv3, global::System.IntPtr uv4, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddImageRounded@ImDrawList@@QAEXPAXABUImVec2@@111IMH@Z")]
            internal static extern void AddImageRounded(global::System.IntPtr __instance, global::System.IntPtr user_texture_id, global::System.IntPtr p_min, global::System.IntPtr p_max, global::System.IntPtr uv_min, global::System.IntPtr uv_max, uint col, float rounding, DearImGui.ImDrawFlags flags);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathClear@ImDrawList@@QAEXXZ")]
            internal static extern void PathClear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathLineTo@ImDrawList@@QAEXABUImVec2@@@Z")]
            internal static extern void PathLineTo(global::System.IntPtr __instance, global::System.IntPtr pos);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathLineToMergeDuplicate@ImDrawList@@QAEXABUImVec2@@@Z")]
            internal static extern void PathLineToMergeDuplicate(global::System.IntPtr __instance, global::System.IntPtr pos);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathFillConvex@ImDrawList@@QAEXI@Z")]
            internal static extern void PathFillConvex(global::System.IntPtr __instance, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathStroke@ImDrawList@@QAEXIHM@Z")]
            internal static extern void PathStroke(global::System.IntPtr __instance, uint col, DearImGui.ImDrawFlags flags, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathArcTo@ImDrawList@@QAEXABUImVec2@@MMMH@Z")]
            internal static extern void PathArcTo(global::System.IntPtr __instance, global::System.IntPtr center, float radius, float a_min, float a_max, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathArcToFast@ImDrawList@@QAEXABUImVec2@@MHH@Z")]
            internal static extern void PathArcToFast(global::System.IntPtr __instance, global::System.IntPtr center, float radius, int a_min_of_12, int a_max_of_12);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathBezierCubicCurveTo@ImDrawList@@QAEXABUImVec2@@00H@Z")]
            internal static extern void PathBezierCubicCurveTo(global::System.IntPtr __instance, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathBezierQuadraticCurveTo@ImDrawList@@QAEXABUImVec2@@0H@Z")]
            internal static extern void PathBezierQuadraticCurveTo(global::System.IntPtr __instance, global::System.IntPtr p2, global::System.IntPtr p3, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PathRect@ImDrawList@@QAEXABUImVec2@@0MH@Z")]
            internal static extern void PathRect(global::System.IntPtr __instance, global::System.IntPtr rect_min, global::System.IntPtr rect_max, float rounding, DearImGui.ImDrawFlags flags);

            /// <summary>
            /// callback is a raw function pointer obtained from a delegate; callback_data is an
            /// opaque value handed through unchanged.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddCallback@ImDrawList@@QAEXP6AXPBU1@PBUImDrawCmd@@@ZPAX@Z")]
            internal static extern void AddCallback(global::System.IntPtr __instance, global::System.IntPtr callback, global::System.IntPtr callback_data);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddDrawCmd@ImDrawList@@QAEXXZ")]
            internal static extern void AddDrawCmd(global::System.IntPtr __instance);

            /// <summary>
            /// CloneOutput returns a native pointer; __CreateInstance(IntPtr) is the way in this
            /// struct to read such a pointer into an ImDrawList value.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?CloneOutput@ImDrawList@@QBEPAU1@XZ")]
            internal static extern global::System.IntPtr CloneOutput(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ChannelsSplit@ImDrawList@@QAEXH@Z")]
            internal static extern void ChannelsSplit(global::System.IntPtr __instance, int count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ChannelsMerge@ImDrawList@@QAEXXZ")]
            internal static extern void ChannelsMerge(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ChannelsSetCurrent@ImDrawList@@QAEXH@Z")]
            internal static extern void ChannelsSetCurrent(global::System.IntPtr __instance, int n);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimReserve@ImDrawList@@QAEXHH@Z")]
            internal static extern void PrimReserve(global::System.IntPtr __instance, int idx_count, int vtx_count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimUnreserve@ImDrawList@@QAEXHH@Z")]
            internal static extern void PrimUnreserve(global::System.IntPtr __instance, int idx_count, int vtx_count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimRect@ImDrawList@@QAEXABUImVec2@@0I@Z")]
            internal static extern void PrimRect(global::System.IntPtr __instance, global::System.IntPtr a, global::System.IntPtr b, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimRectUV@ImDrawList@@QAEXABUImVec2@@000I@Z")]
            internal static extern void PrimRectUV(global::System.IntPtr __instance, global::System.IntPtr a, global::System.IntPtr b, global::System.IntPtr uv_a, global::System.IntPtr uv_b, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimQuadUV@ImDrawList@@QAEXABUImVec2@@0000000I@Z")]
            internal static extern void PrimQuadUV(global::System.IntPtr __instance, global::System.IntPtr a, global::System.IntPtr b, global::System.IntPtr c, global::System.IntPtr d, global::System.IntPtr uv_a, global::System.IntPtr uv_b, global::System.IntPtr uv_c, global::System.IntPtr uv_d, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimWriteVtx@ImDrawList@@QAEXABUImVec2@@0I@Z")]
            internal static extern void PrimWriteVtx(global::System.IntPtr __instance, global::System.IntPtr pos, global::System.IntPtr uv, uint col);

            /// <summary>
            /// idx is marshalled as a 16-bit unsigned value, so only indices 0 through 65535 can be
            /// written one at a time through this entry point.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimWriteIdx@ImDrawList@@QAEXG@Z")]
            internal static extern void PrimWriteIdx(global::System.IntPtr __instance, ushort idx);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?PrimVtx@ImDrawList@@QAEXABUImVec2@@0I@Z")]
            internal static extern void PrimVtx(global::System.IntPtr __instance, global::System.IntPtr pos, global::System.IntPtr uv, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_ResetForNewFrame@ImDrawList@@QAEXXZ")]
            internal static extern void ResetForNewFrame(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_ClearFreeMemory@ImDrawList@@QAEXXZ")]
            internal static extern void ClearFreeMemory(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_PopUnusedDrawCmd@ImDrawList@@QAEXXZ")]
            internal static extern void PopUnusedDrawCmd(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_TryMergeDrawCmds@ImDrawList@@QAEXXZ")]
            internal static extern void TryMergeDrawCmds(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_OnChangedClipRect@ImDrawList@@QAEXXZ")]
            internal static extern void OnChangedClipRect(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_OnChangedTextureID@ImDrawList@@QAEXXZ")]
            internal static extern void OnChangedTextureID(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_OnChangedVtxOffset@ImDrawList@@QAEXXZ")]
            internal static extern void OnChangedVtxOffset(global::System.IntPtr __instance);

            /// <summary>
            /// Returns a plain int, which needs no marshalling; the wrapper returns it unchanged.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_CalcCircleAutoSegmentCount@ImDrawList@@QBEHM@Z")]
            internal static extern int CalcCircleAutoSegmentCount(global::System.IntPtr __instance, float radius);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_PathArcToFastEx@ImDrawList@@QAEXABUImVec2@@MHHH@Z")]
            internal static extern void PathArcToFastEx(global::System.IntPtr __instance, global::System.IntPtr center, float radius, int a_min_sample, int a_max_sample, int a_step);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?_PathArcToN@ImDrawList@@QAEXABUImVec2@@MMMH@Z")]
            internal static extern void PathArcToN(global::System.IntPtr __instance, global::System.IntPtr center, float radius, float a_min, float a_max, int num_segments);

        }

        /// <summary>
        /// Same entry points for 64-bit processes, declared Cdecl; x64 has a single native calling
        /// convention, so the object pointer is simply the first argument. Because each wrapper
        /// references a method here and in __Internal32, a new import has to be added to both
        /// classes for the struct to compile.
        /// </summary>
        private struct __Internal64
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawList@@QEAA@PEBUImDrawListSharedData@@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr shared_data);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawList@@QEAA@AEBU0@@Z")]
            internal static extern global::System.IntPtr cctor_1(global::System.IntPtr __instance, global::System.IntPtr _0);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImDrawList@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PushClipRect@ImDrawList@@QEAAXAEBUImVec2@@0_N@Z")]
            internal static extern void PushClipRect(global::System.IntPtr __instance, global::System.IntPtr clip_rect_min, global::System.IntPtr clip_rect_max, bool intersect_with_current_clip_rect);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PushClipRectFullScreen@ImDrawList@@QEAAXXZ")]
            internal static extern void PushClipRectFullScreen(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PopClipRect@ImDrawList@@QEAAXXZ")]
            internal static extern void PopClipRect(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PushTextureID@ImDrawList@@QEAAXPEAX@Z")]
            internal static extern void PushTextureID(global::System.IntPtr __instance, global::System.IntPtr texture_id);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PopTextureID@ImDrawList@@QEAAXXZ")]
            internal static extern void PopTextureID(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddLine@ImDrawList@@QEAAXAEBUImVec2@@0IM@Z")]
            internal static extern void AddLine(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, uint col, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddRect@ImDrawList@@QEAAXAEBUImVec2@@0IMHM@Z")]
            internal static extern void AddRect(global::System.IntPtr __instance, global::System.IntPtr p_min, global::System.IntPtr p_max, uint col, float rounding, DearImGui.ImDrawFlags flags, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddRectFilled@ImDrawList@@QEAAXAEBUImVec2@@0IMH@Z")]
            internal static extern void AddRectFilled(global::System.IntPtr __instance, global::System.IntPtr p_min, global::System.IntPtr p_max, uint col, float rounding, DearImGui.ImDrawFlags flags);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddRectFilledMultiColor@ImDrawList@@QEAAXAEBUImVec2@@0IIII@Z")]
            internal static extern void AddRectFilledMultiColor(global::System.IntPtr __instance, global::System.IntPtr p_min, global::System.IntPtr p_max, uint col_upr_left, uint col_upr_right, uint col_bot_right, uint col_bot_left);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddQuad@ImDrawList@@QEAAXAEBUImVec2@@000IM@Z")]
            internal static extern void AddQuad(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, uint col, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddQuadFilled@ImDrawList@@QEAAXAEBUImVec2@@000I@Z")]
            internal static extern void AddQuadFilled(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddTriangle@ImDrawList@@QEAAXAEBUImVec2@@00IM@Z")]
            internal static extern void AddTriangle(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, uint col, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddTriangleFilled@ImDrawList@@QEAAXAEBUImVec2@@00I@Z")]
            internal static extern void AddTriangleFilled(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddCircle@ImDrawList@@QEAAXAEBUImVec2@@MIHM@Z")]
            internal static extern void AddCircle(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddCircleFilled@ImDrawList@@QEAAXAEBUImVec2@@MIH@Z")]
            internal static extern void AddCircleFilled(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddNgon@ImDrawList@@QEAAXAEBUImVec2@@MIHM@Z")]
            internal static extern void AddNgon(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddNgonFilled@ImDrawList@@QEAAXAEBUImVec2@@MIH@Z")]
            internal static extern void AddNgonFilled(global::System.IntPtr __instance, global::System.IntPtr center, float radius, uint col, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddText@ImDrawList@@QEAAXAEBUImVec2@@IPEBD1@Z")]
            internal static extern void AddText(global::System.IntPtr __instance, global::System.IntPtr pos, uint col, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end);

            /// <summary>
            /// The 64-bit twin of the font-taking text import; its argument order must stay
            /// identical to the 32-bit one, since the same wrapper passes the same values to both.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddText@ImDrawList@@QEAAXPEBUImFont@@MAEBUImVec2@@IPEBD2MPEBUImVec4@@@Z")]
            internal static extern void AddText(global::System.IntPtr __instance, global::System.IntPtr font, float font_size, global::System.IntPtr pos, uint col, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_begin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text_end, float wrap_width, global::System.IntPtr cpu_fine_clip_rect);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddPolyline@ImDrawList@@QEAAXPEBUImVec2@@HIHM@Z")]
            internal static extern void AddPolyline(global::System.IntPtr __instance, global::System.IntPtr points, int num_points, uint col, DearImGui.ImDrawFlags flags, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddConvexPolyFilled@ImDrawList@@QEAAXPEBUImVec2@@HI@Z")]
            internal static extern void AddConvexPolyFilled(global::System.IntPtr __instance, global::System.IntPtr points, int num_points, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddBezierCubic@ImDrawList@@QEAAXAEBUImVec2@@000IMH@Z")]
            internal static extern void AddBezierCubic(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, uint col, float thickness, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddBezierQuadratic@ImDrawList@@QEAAXAEBUImVec2@@00IMH@Z")]
            internal static extern void AddBezierQuadratic(global::System.IntPtr __instance, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, uint col, float thickness, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddImage@ImDrawList@@QEAAXPEAXAEBUImVec2@@111I@Z")]
            internal static extern void AddImage(global::System.IntPtr __instance, global::System.IntPtr user_texture_id, global::System.IntPtr p_min, global::System.IntPtr p_max, global::System.IntPtr uv_min, global::System.IntPtr uv_max, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddImageQuad@ImDrawList@@QEAAXPEAXAEBUImVec2@@1111111I@Z")]
            internal static extern void AddImageQuad(global::System.IntPtr __instance, global::System.IntPtr user_texture_id, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, global::System.IntPtr uv1, global::System.IntPtr uv2, global::System.IntPtr uv3, global::System.IntPtr uv4, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddImageRounded@ImDrawList@@QEAAXPEAXAEBUImVec2@@111IMH@Z")]
            internal static extern void AddImageRounded(global::System.IntPtr __instance, global::System.IntPtr user_texture_id, global::System.IntPtr p_min, global::System.IntPtr p_max, global::System.IntPtr uv_min, global::System.IntPtr uv_max, uint col, float rounding, DearImGui.ImDrawFlags flags);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathClear@ImDrawList@@QEAAXXZ")]
            internal static extern void PathClear(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathLineTo@ImDrawList@@QEAAXAEBUImVec2@@@Z")]
            internal static extern void PathLineTo(global::System.IntPtr __instance, global::System.IntPtr pos);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathLineToMergeDuplicate@ImDrawList@@QEAAXAEBUImVec2@@@Z")]
            internal static extern void PathLineToMergeDuplicate(global::System.IntPtr __instance, global::System.IntPtr pos);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathFillConvex@ImDrawList@@QEAAXI@Z")]
            internal static extern void PathFillConvex(global::System.IntPtr __instance, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathStroke@ImDrawList@@QEAAXIHM@Z")]
            internal static extern void PathStroke(global::System.IntPtr __instance, uint col, DearImGui.ImDrawFlags flags, float thickness);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathArcTo@ImDrawList@@QEAAXAEBUImVec2@@MMMH@Z")]
            internal static extern void PathArcTo(global::System.IntPtr __instance, global::System.IntPtr center, float radius, float a_min, float a_max, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathArcToFast@ImDrawList@@QEAAXAEBUImVec2@@MHH@Z")]
            internal static extern void PathArcToFast(global::System.IntPtr __instance, global::System.IntPtr center, float radius, int a_min_of_12, int a_max_of_12);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathBezierCubicCurveTo@ImDrawList@@QEAAXAEBUImVec2@@00H@Z")]
            internal static extern void PathBezierCubicCurveTo(global::System.IntPtr __instance, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathBezierQuadraticCurveTo@ImDrawList@@QEAAXAEBUImVec2@@0H@Z")]
            internal static extern void PathBezierQuadraticCurveTo(global::System.IntPtr __instance, global::System.IntPtr p2, global::System.IntPtr p3, int num_segments);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PathRect@ImDrawList@@QEAAXAEBUImVec2@@0MH@Z")]
            internal static extern void PathRect(global::System.IntPtr __instance, global::System.IntPtr rect_min, global::System.IntPtr rect_max, float rounding, DearImGui.ImDrawFlags flags);

            /// <summary>
            /// The 64-bit callback import; the function pointer passed here comes from
            /// Marshal.GetFunctionPointerForDelegate in AddCallback.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddCallback@ImDrawList@@QEAAXP6AXPEBU1@PEBUImDrawCmd@@@ZPEAX@Z")]
            internal static extern void AddCallback(global::System.IntPtr __instance, global::System.IntPtr callback, global::System.IntPtr callback_data);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddDrawCmd@ImDrawList@@QEAAXXZ")]
            internal static extern void AddDrawCmd(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?CloneOutput@ImDrawList@@QEBAPEAU1@XZ")]
            internal static extern global::System.IntPtr CloneOutput(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ChannelsSplit@ImDrawList@@QEAAXH@Z")]
            internal static extern void ChannelsSplit(global::System.IntPtr __instance, int count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ChannelsMerge@ImDrawList@@QEAAXXZ")]
            internal static extern void ChannelsMerge(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ChannelsSetCurrent@ImDrawList@@QEAAXH@Z")]
            internal static extern void ChannelsSetCurrent(global::System.IntPtr __instance, int n);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimReserve@ImDrawList@@QEAAXHH@Z")]
            internal static extern void PrimReserve(global::System.IntPtr __instance, int idx_count, int vtx_count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimUnreserve@ImDrawList@@QEAAXHH@Z")]
            internal static extern void PrimUnreserve(global::System.IntPtr __instance, int idx_count, int vtx_count);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimRect@ImDrawList@@QEAAXAEBUImVec2@@0I@Z")]
            internal static extern void PrimRect(global::System.IntPtr __instance, global::System.IntPtr a, global::System.IntPtr b, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimRectUV@ImDrawList@@QEAAXAEBUImVec2@@000I@Z")]
            internal static extern void PrimRectUV(global::System.IntPtr __instance, global::System.IntPtr a, global::System.IntPtr b, global::System.IntPtr uv_a, global::System.IntPtr uv_b, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimQuadUV@ImDrawList@@QEAAXAEBUImVec2@@0000000I@Z")]
            internal static extern void PrimQuadUV(global::System.IntPtr __instance, global::System.IntPtr a, global::System.IntPtr b, global::System.IntPtr c, global::System.IntPtr d, global::System.IntPtr uv_a, global::System.IntPtr uv_b, global::System.IntPtr uv_c, global::System.IntPtr uv_d, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimWriteVtx@ImDrawList@@QEAAXAEBUImVec2@@0I@Z")]
            internal static extern void PrimWriteVtx(global::System.IntPtr __instance, global::System.IntPtr pos, global::System.IntPtr uv, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimWriteIdx@ImDrawList@@QEAAXG@Z")]
            internal static extern void PrimWriteIdx(global::System.IntPtr __instance, ushort idx);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?PrimVtx@ImDrawList@@QEAAXAEBUImVec2@@0I@Z")]
            internal static extern void PrimVtx(global::System.IntPtr __instance, global::System.IntPtr pos, global::System.IntPtr uv, uint col);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_ResetForNewFrame@ImDrawList@@QEAAXXZ")]
            internal static extern void ResetForNewFrame(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_ClearFreeMemory@ImDrawList@@QEAAXXZ")]
            internal static extern void ClearFreeMemory(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_PopUnusedDrawCmd@ImDrawList@@QEAAXXZ")]
            internal static extern void PopUnusedDrawCmd(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_TryMergeDrawCmds@ImDrawList@@QEAAXXZ")]
            internal static extern void TryMergeDrawCmds(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_OnChangedClipRect@ImDrawList@@QEAAXXZ")]
            internal static extern void OnChangedClipRect(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_OnChangedTextureID@ImDrawList@@QEAAXXZ")]
            internal static extern void OnChangedTextureID(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_OnChangedVtxOffset@ImDrawList@@QEAAXXZ")]
            internal static extern void OnChangedVtxOffset(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_CalcCircleAutoSegmentCount@ImDrawList@@QEBAHM@Z")]
            internal static extern int CalcCircleAutoSegmentCount(global::System.IntPtr __instance, float radius);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_PathArcToFastEx@ImDrawList@@QEAAXAEBUImVec2@@MHHH@Z")]
            internal static extern void PathArcToFastEx(global::System.IntPtr __instance, global::System.IntPtr center, float radius, int a_min_sample, int a_max_sample, int a_step);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?_PathArcToN@ImDrawList@@QEAAXAEBUImVec2@@MMMH@Z")]
            internal static extern void PathArcToN(global::System.IntPtr __instance, global::System.IntPtr center, float radius, float a_min, float a_max, int num_segments);

        }

        /// <summary>
        /// The clip stack viewed as Vector4 entries. __Instance returns a copy of the field block,
        /// so _ClipRectStack is first stored in a local to give Unsafe.As a variable it can take by
        /// ref; the view therefore describes the stack as it stood when this getter ran.
        /// </summary>
        private DearImGui.ImVector<System.Numerics.Vector4> ClipRectStack
        {
            get
            {
                var clipRectStack = __Instance._ClipRectStack;
                // Unsafe.As reinterprets the untyped header as the typed one without conversion,
                // which only works while both header types share one layout.
                return new ImVector<System.Numerics.Vector4>(System.Runtime.CompilerServices.Unsafe.As<ImVector.__Internal, ImVector<System.Numerics.Vector4>.__Internal>(ref clipRectStack));
            }
        }

        /// <summary>
        /// Top of the clip stack, as the pair of its first two components. Example: if the last
        /// entry is (10, 20, 300, 200), ClipRectMin is (10, 20) and ClipRectMax is (300, 200).
        /// </summary>
        public System.Numerics.Vector2 ClipRectMin
        {
            get
            {
                // ^1 selects the last entry, the most recent push; the stack needs at least one
                // entry for there to be a last one.
                var rect = ClipRectStack[^1];
                return new (rect.X, rect.Y);
            }
        }
        /// <summary>
        /// Reads the same top entry as ClipRectMin but takes Z and W; each of the two properties
        /// rebuilds the ClipRectStack view on its own.
        /// </summary>
        public System.Numerics.Vector2 ClipRectMax
        {
            get
            {
                var rect = ClipRectStack[^1];
                return new (rect.Z, rect.W);
            }
        }

        /// <summary>
        /// The native field block itself, held inline rather than behind a pointer; every native
        /// call receives the address of this field, so this is the object native code works on.
        /// </summary>
        private __Internal __instance;

        private bool ___OwnerName_OwnsNativeMemory;

        /// <summary>
        /// Returns the field block by value, so changes made to the result never reach this struct;
        /// code that must change fields goes through __instance, as the Flags setter does.
        /// </summary>
        internal __Internal __Instance
        {
            get
            {
                return __instance;
            }
        }

        /// <summary>
        /// Reads a native object at the given address into a new struct by copying its fields.
        /// After that the struct and the native object are separate: draws made through the struct
        /// change its own copy and not the object at native. The pointer is dereferenced as given,
        /// so it must point to a readable object.
        /// </summary>
        internal static DearImGui.ImDrawList __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new DearImGui.ImDrawList((void*) native, skipVTables);
        }

        /// <summary>
        /// Wraps a field block the caller already holds; the struct keeps its own copy of it.
        /// </summary>
        internal static DearImGui.ImDrawList __CreateInstance(DearImGui.ImDrawList.__Internal native, bool skipVTables = false)
        {
            return new DearImGui.ImDrawList(native, skipVTables);
        }

        private ImDrawList(ImDrawList.__Internal native, bool skipVTables = false)
            : this()
        {
            // Every constructor shown sets this flag to false.
            ___OwnerName_OwnsNativeMemory = false;
            __instance = native;
        }

        private ImDrawList(void* native, bool skipVTables = false)
            : this()
        {
            ___OwnerName_OwnsNativeMemory = false;
            // Dereferencing the pointer copies the full __Internal block, sized for the current
            // process, into __instance.
            __instance = *(ImDrawList.__Internal*) native;
        }

        /// <summary>
        /// Runs the native constructor in place on this struct's own field block rather than on
        /// memory allocated elsewhere, so the result lives inside this value.
        /// </summary>
        public ImDrawList(DearImGui.ImDrawListSharedData shared_data)
            : this()
        {
            ___OwnerName_OwnsNativeMemory = false;
            // A null shared_data becomes IntPtr.Zero; otherwise its __Instance handle is passed to
            // the native constructor.
            var __shared_data = shared_data is null ? global::System.IntPtr.Zero : shared_data.__Instance;
            // fixed pins this struct while the native call runs: the struct may sit inside a heap
            // object that the garbage collector could move, and taking the address of one of its
            // fields needs it held in place.
            fixed (__Internal* __instancePtr = &__instance) {
                // The process size decides both the calling convention and the export that is
                // bound; the check runs on every call in every wrapper.
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ctor(new global::System.IntPtr(__instancePtr), __shared_data);
                else
                    __Internal32.ctor(new global::System.IntPtr(__instancePtr), __shared_data);
            }
        }

        /// <summary>
        /// Copy constructor: the source is read through __Instance into the local __arg0, and the
        /// native copy constructor reads from that local, so the source struct itself is never
        /// touched by native code.
        /// </summary>
        public ImDrawList(DearImGui.ImDrawList _0)
            : this()
        {
            ___OwnerName_OwnsNativeMemory = false;
            var __arg0 = _0.__Instance;
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.cctor_1(new global::System.IntPtr(__instancePtr), new global::System.IntPtr(&__arg0));
                else
                    __Internal32.cctor_1(new global::System.IntPtr(__instancePtr), new global::System.IntPtr(&__arg0));
            }
        }

        /// <summary>
        /// clip_rect_min and clip_rect_max are parameters, so they already sit in this call's frame
        /// and their addresses need no fixed; the native side may read them only during the call.
        /// The pushed rect becomes the entry that ClipRectMin and ClipRectMax read, and each push
        /// should be matched by PopClipRect on the same struct variable.
        /// </summary>
        public void PushClipRect(System.Numerics.Vector2 clip_rect_min, System.Numerics.Vector2 clip_rect_max, bool intersect_with_current_clip_rect = false)
        {
            var __arg0 = new System.IntPtr(&clip_rect_min);
            var __arg1 = new System.IntPtr(&clip_rect_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PushClipRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, intersect_with_current_clip_rect);
                else
                    __Internal32.PushClipRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, intersect_with_current_clip_rect);
            }
        }

        /// <summary>
        /// Pushes a clip rect that the native side chooses, with no managed input; it is popped
        /// with PopClipRect like any other push.
        /// </summary>
        public void PushClipRectFullScreen()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PushClipRectFullScreen(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.PushClipRectFullScreen(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// Removes the top clip entry, so ClipRectMin and ClipRectMax afterwards report the entry
        /// beneath it. Pushes and pops have to balance on the same copy of the struct, since each
        /// copy has its own stack header.
        /// </summary>
        public void PopClipRect()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PopClipRect(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.PopClipRect(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// texture_id is an opaque handle passed through unchanged; the same kind of value is
        /// passed to AddImage, AddImageQuad and AddImageRounded. Pair each push with PopTextureID.
        /// </summary>
        public void PushTextureID(IntPtr texture_id)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PushTextureID(new global::System.IntPtr(__instancePtr), texture_id);
                else
                    __Internal32.PushTextureID(new global::System.IntPtr(__instancePtr), texture_id);
            }
        }

        /// <summary>
        /// Removes the most recent texture push made through this same struct copy.
        /// </summary>
        public void PopTextureID()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PopTextureID(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.PopTextureID(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// Each endpoint is passed as the address of the parameter's own copy; thickness defaults
        /// to 1.0. col is a packed 32-bit color passed by value.
        /// </summary>
        public void AddLine(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, uint col, float thickness = 1.0f)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddLine(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col, thickness);
                else
                    __Internal32.AddLine(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col, thickness);
            }
        }

        /// <summary>
        /// rounding, flags and thickness all have defaults, and thickness comes after flags, so a
        /// positional call that wants a different thickness must also spell out rounding and flags.
        /// </summary>
        public void AddRect(System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max, uint col, float rounding = 0.0f, DearImGui.ImDrawFlags flags = DearImGui.ImDrawFlags.None, float thickness = 1.0f)
        {
            var __arg0 = new System.IntPtr(&p_min);
            var __arg1 = new System.IntPtr(&p_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col, rounding, flags, thickness);
                else
                    __Internal32.AddRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col, rounding, flags, thickness);
            }
        }

        /// <summary>
        /// Same argument passing as AddRect without a thickness, since the shape is filled.
        /// </summary>
        public void AddRectFilled(System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max, uint col, float rounding = 0.0f, DearImGui.ImDrawFlags flags = DearImGui.ImDrawFlags.None)
        {
            var __arg0 = new System.IntPtr(&p_min);
            var __arg1 = new System.IntPtr(&p_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddRectFilled(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col, rounding, flags);
                else
                    __Internal32.AddRectFilled(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col, rounding, flags);
            }
        }

        /// <summary>
        /// The four corner colors are taken in the order upper left, upper right, bottom right,
        /// bottom left, so the last two go right before left; swapping them would mirror the bottom
        /// edge of the gradient.
        /// </summary>
        public void AddRectFilledMultiColor(System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max, uint col_upr_left, uint col_upr_right, uint col_bot_right, uint col_bot_left)
        {
            var __arg0 = new System.IntPtr(&p_min);
            var __arg1 = new System.IntPtr(&p_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddRectFilledMultiColor(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col_upr_left, col_upr_right, col_bot_right, col_bot_left);
                else
                    __Internal32.AddRectFilledMultiColor(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col_upr_left, col_upr_right, col_bot_right, col_bot_left);
            }
        }

        /// <summary>
        /// The four corners are passed by address in the order given, which is the order the
        /// outline joins them; thickness defaults to 1.0.
        /// </summary>
        public void AddQuad(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, uint col, float thickness = 1.0f)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            var __arg2 = new System.IntPtr(&p3);
            var __arg3 = new System.IntPtr(&p4);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddQuad(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col, thickness);
                else
                    __Internal32.AddQuad(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col, thickness);
            }
        }

        /// <summary>
        /// Filled variant of AddQuad; the corners are passed in the same order and there is no
        /// thickness.
        /// </summary>
        public void AddQuadFilled(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, uint col)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            var __arg2 = new System.IntPtr(&p3);
            var __arg3 = new System.IntPtr(&p4);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddQuadFilled(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col);
                else
                    __Internal32.AddQuadFilled(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col);
            }
        }

        /// <summary>
        /// Outlines the triangle through p1, p2 and p3; thickness defaults to 1.0.
        /// </summary>
        public void AddTriangle(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, uint col, float thickness = 1.0f)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            var __arg2 = new System.IntPtr(&p3);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddTriangle(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, col, thickness);
                else
                    __Internal32.AddTriangle(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, col, thickness);
            }
        }

        /// <summary>
        /// Filled variant of AddTriangle with the same point order.
        /// </summary>
        public void AddTriangleFilled(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, uint col)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            var __arg2 = new System.IntPtr(&p3);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddTriangleFilled(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, col);
                else
                    __Internal32.AddTriangleFilled(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, col);
            }
        }

        /// <summary>
        /// num_segments defaults to 0, which leaves the segment count to the native side;
        /// CalcCircleAutoSegmentCount exposes a count computed from a radius for callers who want
        /// to pass a fixed one.
        /// </summary>
        public void AddCircle(System.Numerics.Vector2 center, float radius, uint col, int num_segments = 0, float thickness = 1.0f)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddCircle(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments, thickness);
                else
                    __Internal32.AddCircle(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments, thickness);
            }
        }

        /// <summary>
        /// Filled variant of AddCircle; num_segments 0 again leaves the count to the native side.
        /// </summary>
        public void AddCircleFilled(System.Numerics.Vector2 center, float radius, uint col, int num_segments = 0)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddCircleFilled(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments);
                else
                    __Internal32.AddCircleFilled(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments);
            }
        }

        /// <summary>
        /// Unlike AddCircle, num_segments has no default here, so every call states how many
        /// segments the polygon has.
        /// </summary>
        public void AddNgon(System.Numerics.Vector2 center, float radius, uint col, int num_segments, float thickness = 1.0f)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddNgon(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments, thickness);
                else
                    __Internal32.AddNgon(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments, thickness);
            }
        }

        /// <summary>
        /// Filled variant of AddNgon; num_segments is required here too.
        /// </summary>
        public void AddNgonFilled(System.Numerics.Vector2 center, float radius, uint col, int num_segments)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddNgonFilled(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments);
                else
                    __Internal32.AddNgonFilled(new global::System.IntPtr(__instancePtr), __arg0, radius, col, num_segments);
            }
        }

        /// <summary>
        /// The text is converted to UTF-8 for the call by the marshaller named on the import;
        /// text_end defaults to null and goes through the same marshaller.
        /// </summary>
        public void AddText(System.Numerics.Vector2 pos, uint col, string text_begin, string text_end = null)
        {
            var __arg0 = new System.IntPtr(&pos);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddText(new global::System.IntPtr(__instancePtr), __arg0, col, text_begin, text_end);
                else
                    __Internal32.AddText(new global::System.IntPtr(__instancePtr), __arg0, col, text_begin, text_end);
            }
        }

        /// <summary>
        /// A null font passes a null pointer. wrap_width 0 turns wrapping off, and a positive value
        /// wraps lines at that width. cpu_fine_clip_rect, when given, is passed as the address of its
        /// local copy, packed like the clip stack as (min.x, min.y, max.x, max.y); when not, a null
        /// pointer, so the text is clipped to the current clip rect only.
        /// </summary>
        public void AddText(DearImGui.ImFont font, float font_size, System.Numerics.Vector2 pos, uint col, string text_begin, string text_end = null, float wrap_width = 0.0f, System.Numerics.Vector4? cpu_fine_clip_rect = null)
        {
            // The font handle, position, strings and wrap width go to the native call in the order
            // the import declares.
            var __arg0 = ReferenceEquals(font, null) ? global::System.IntPtr.Zero : font.__Instance;
            var __arg2 = new System.IntPtr(&pos);
            // GetValueOrDefault copies the rect into a local so it has an address to take; the
            // local exists either way, but its address is passed only when the caller supplied a
            // value.
            var __clip = cpu_fine_clip_rect.GetValueOrDefault();
            var __arg7 = cpu_fine_clip_rect.HasValue ? new System.IntPtr(&__clip) : global::System.IntPtr.Zero;
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddText(new global::System.IntPtr(__instancePtr), __arg0, font_size, __arg2, col, text_begin, text_end, wrap_width, __arg7);
                else
                    __Internal32.AddText(new global::System.IntPtr(__instancePtr), __arg0, font_size, __arg2, col, text_begin, text_end, wrap_width, __arg7);
            }
        }

        /// <summary>
        /// points is the first of num_points contiguous points (for example points[0] of an
        /// array), all of which the native side reads.
        /// </summary>
        public void AddPolyline(ref System.Numerics.Vector2 points, int num_points, uint col, DearImGui.ImDrawFlags flags, float thickness)
        {
            // Fixing a ref to an array element pins the whole array for the call.
            fixed (System.Numerics.Vector2* __points = &points)
            fixed (__Internal* __instancePtr = &__instance) {
                // Both fixed statements stay in force until the native call returns, so neither
                // the points nor this struct can move while it reads them. Example: for an array
                // pts of 5 points, pass ref pts[0] and 5. flags and thickness have no defaults
                // here.
                var __arg0 = new System.IntPtr(__points);
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddPolyline(new global::System.IntPtr(__instancePtr), __arg0, num_points, col, flags, thickness);
                else
                    __Internal32.AddPolyline(new global::System.IntPtr(__instancePtr), __arg0, num_points, col, flags, thickness);
            }
        }

        /// <summary>
        /// points is the first of num_points contiguous points, as in AddPolyline.
        /// </summary>
        public void AddConvexPolyFilled(ref System.Numerics.Vector2 points, int num_points, uint col)
        {
            // Nothing here compares num_points with the caller's array, so for a 4-element array
            // the call passes ref pts[0] and at most 4.
            fixed (System.Numerics.Vector2* __points = &points)
            fixed (__Internal* __instancePtr = &__instance) {
                // The pinned address of the first point is what the native side receives; the
                // count is passed beside it.
                var __arg0 = new System.IntPtr(__points);
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddConvexPolyFilled(new global::System.IntPtr(__instancePtr), __arg0, num_points, col);
                else
                    __Internal32.AddConvexPolyFilled(new global::System.IntPtr(__instancePtr), __arg0, num_points, col);
            }
        }

        /// <summary>
        /// p1 and p4 are the end points and p2 and p3 the control points of a cubic Bezier curve.
        /// thickness has no default here, unlike AddLine, and num_segments 0 leaves the
        /// tessellation to the native side.
        /// </summary>
        public void AddBezierCubic(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, uint col, float thickness, int num_segments = 0)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            var __arg2 = new System.IntPtr(&p3);
            var __arg3 = new System.IntPtr(&p4);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddBezierCubic(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col, thickness, num_segments);
                else
                    __Internal32.AddBezierCubic(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col, thickness, num_segments);
            }
        }

        /// <summary>
        /// Quadratic variant: p1 and p3 are the end points and p2 the single control point;
        /// num_segments 0 again leaves tessellation to the native side.
        /// </summary>
        public void AddBezierQuadratic(System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, uint col, float thickness, int num_segments = 0)
        {
            var __arg0 = new System.IntPtr(&p1);
            var __arg1 = new System.IntPtr(&p2);
            var __arg2 = new System.IntPtr(&p3);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddBezierQuadratic(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, col, thickness, num_segments);
                else
                    __Internal32.AddBezierQuadratic(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, col, thickness, num_segments);
            }
        }

        /// <summary>
        /// col defaults to all bits set (uint.MaxValue), the value the shorter overloads pass.
        /// </summary>
        public void AddImage(IntPtr user_texture_id, System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max, System.Numerics.Vector2 uv_min, System.Numerics.Vector2 uv_max, uint col = uint.MaxValue)
        {
            // The four Vector2 values are passed by address in the order p_min, p_max, uv_min,
            // uv_max after the texture handle. UV (0,0) to (1,1) spans the whole texture, and that
            // is what the shorter overloads pass.
            var __arg1 = new System.IntPtr(&p_min);
            var __arg2 = new System.IntPtr(&p_max);
            var __arg3 = new System.IntPtr(&uv_min);
            var __arg4 = new System.IntPtr(&uv_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddImage(new global::System.IntPtr(__instancePtr), user_texture_id, __arg1, __arg2, __arg3, __arg4, col);
                else
                    __Internal32.AddImage(new global::System.IntPtr(__instancePtr), user_texture_id, __arg1, __arg2, __arg3, __arg4, col);
            }
        }

        /// <summary>
        /// uv1 through uv4 pair with p1 through p4 in order, so uv1 is sampled at p1 and so on.
        /// With the defaults of the shorter overloads, (0,0) lands on p1 and (1,1) on p3. col
        /// defaults to uint.MaxValue, every 8-bit channel at 255.
        /// </summary>
        public void AddImageQuad(IntPtr user_texture_id, System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, System.Numerics.Vector2 uv1, System.Numerics.Vector2 uv2, System.Numerics.Vector2 uv3, System.Numerics.Vector2 uv4, uint col = uint.MaxValue)
        {
            var __arg1 = new System.IntPtr(&p1);
            var __arg2 = new System.IntPtr(&p2);
            var __arg3 = new System.IntPtr(&p3);
            var __arg4 = new System.IntPtr(&p4);
            var __arg5 = new System.IntPtr(&uv1);
            var __arg6 = new System.IntPtr(&uv2);
            var __arg7 = new System.IntPtr(&uv3);
            var __arg8 = new System.IntPtr(&uv4);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddImageQuad(new global::System.IntPtr(__instancePtr), user_texture_id, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6, __arg7, __arg8, col);
                else
                    __Internal32.AddImageQuad(new global::System.IntPtr(__instancePtr), user_texture_id, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6, __arg7, __arg8, col);
            }
        }

        /// <summary>
        /// Only flags has a default here; col and rounding must be given, and there are no shorter
        /// overloads, so the uv range is always stated.
        /// </summary>
        public void AddImageRounded(IntPtr user_texture_id, System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max, System.Numerics.Vector2 uv_min, System.Numerics.Vector2 uv_max, uint col, float rounding, DearImGui.ImDrawFlags flags = DearImGui.ImDrawFlags.None)
        {
            var __arg1 = new System.IntPtr(&p_min);
            var __arg2 = new System.IntPtr(&p_max);
            var __arg3 = new System.IntPtr(&uv_min);
            var __arg4 = new System.IntPtr(&uv_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddImageRounded(new global::System.IntPtr(__instancePtr), user_texture_id, __arg1, __arg2, __arg3, __arg4, col, rounding, flags);
                else
                    __Internal32.AddImageRounded(new global::System.IntPtr(__instancePtr), user_texture_id, __arg1, __arg2, __arg3, __arg4, col, rounding, flags);
            }
        }

        /// <summary>
        /// Empties the path point list that PathLineTo, the arc and curve methods and PathRect add
        /// to, without drawing anything.
        /// </summary>
        public void PathClear()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathClear(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.PathClear(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// Appends pos to the current path of this struct copy; nothing is drawn until PathStroke
        /// or PathFillConvex.
        /// </summary>
        public void PathLineTo(System.Numerics.Vector2 pos)
        {
            var __arg0 = new System.IntPtr(&pos);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathLineTo(new global::System.IntPtr(__instancePtr), __arg0);
                else
                    __Internal32.PathLineTo(new global::System.IntPtr(__instancePtr), __arg0);
            }
        }

        /// <summary>
        /// Same argument passing as PathLineTo; the position is passed by address for the duration
        /// of the call.
        /// </summary>
        public void PathLineToMergeDuplicate(System.Numerics.Vector2 pos)
        {
            var __arg0 = new System.IntPtr(&pos);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathLineToMergeDuplicate(new global::System.IntPtr(__instancePtr), __arg0);
                else
                    __Internal32.PathLineToMergeDuplicate(new global::System.IntPtr(__instancePtr), __arg0);
            }
        }

        /// <summary>
        /// Draws the current path as a filled shape and, in Dear ImGui, empties the path
        /// afterwards, so a path that must be both filled and stroked has to be built twice.
        /// </summary>
        public void PathFillConvex(uint col)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathFillConvex(new global::System.IntPtr(__instancePtr), col);
                else
                    __Internal32.PathFillConvex(new global::System.IntPtr(__instancePtr), col);
            }
        }

        /// <summary>
        /// Draws the current path as a line and then empties it, as PathFillConvex does; flags
        /// defaults to None and thickness to 1.0.
        /// </summary>
        public void PathStroke(uint col, DearImGui.ImDrawFlags flags = DearImGui.ImDrawFlags.None, float thickness = 1.0f)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathStroke(new global::System.IntPtr(__instancePtr), col, flags, thickness);
                else
                    __Internal32.PathStroke(new global::System.IntPtr(__instancePtr), col, flags, thickness);
            }
        }

        /// <summary>
        /// Adds arc points around center from a_min to a_max, in radians as Dear ImGui uses.
        /// Example: a_min 0 and a_max π/2 adds a quarter of a circle. num_segments 0 leaves the
        /// count to the native side.
        /// </summary>
        public void PathArcTo(System.Numerics.Vector2 center, float radius, float a_min, float a_max, int num_segments = 0)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathArcTo(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min, a_max, num_segments);
                else
                    __Internal32.PathArcTo(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min, a_max, num_segments);
            }
        }

        /// <summary>
        /// The two ints are passed unchanged, and there is no segment-count argument for this
        /// variant.
        /// </summary>
        public void PathArcToFast(System.Numerics.Vector2 center, float radius, int a_min_of_12, int a_max_of_12)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathArcToFast(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min_of_12, a_max_of_12);
                else
                    __Internal32.PathArcToFast(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min_of_12, a_max_of_12);
            }
        }

        /// <summary>
        /// Starts from the last point already in the path, which is why only p2, p3 and p4 are
        /// taken; the path needs at least one point first, for example from PathLineTo.
        /// </summary>
        public void PathBezierCubicCurveTo(System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, int num_segments = 0)
        {
            var __arg0 = new System.IntPtr(&p2);
            var __arg1 = new System.IntPtr(&p3);
            var __arg2 = new System.IntPtr(&p4);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathBezierCubicCurveTo(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, num_segments);
                else
                    __Internal32.PathBezierCubicCurveTo(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, num_segments);
            }
        }

        /// <summary>
        /// Quadratic form of PathBezierCubicCurveTo: continues from the path's last point, with p2
        /// as control point and p3 as end point.
        /// </summary>
        public void PathBezierQuadraticCurveTo(System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, int num_segments = 0)
        {
            var __arg0 = new System.IntPtr(&p2);
            var __arg1 = new System.IntPtr(&p3);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathBezierQuadraticCurveTo(new global::System.IntPtr(__instancePtr), __arg0, __arg1, num_segments);
                else
                    __Internal32.PathBezierQuadraticCurveTo(new global::System.IntPtr(__instancePtr), __arg0, __arg1, num_segments);
            }
        }

        /// <summary>
        /// Adds the outline of a rectangle to the path rather than drawing it; rounding 0 and flags
        /// None are the defaults.
        /// </summary>
        public void PathRect(System.Numerics.Vector2 rect_min, System.Numerics.Vector2 rect_max, float rounding = 0.0f, DearImGui.ImDrawFlags flags = DearImGui.ImDrawFlags.None)
        {
            var __arg0 = new System.IntPtr(&rect_min);
            var __arg1 = new System.IntPtr(&rect_max);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, rounding, flags);
                else
                    __Internal32.PathRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, rounding, flags);
            }
        }

        /// <summary>
        /// Marshal.GetFunctionPointerForDelegate does not keep the delegate alive, so the caller
        /// must hold a reference to callback for as long as the native side may invoke it,
        /// typically until the draw data has been rendered. A null callback becomes a zero pointer;
        /// callback_data is passed through untouched.
        /// </summary>
        public void AddCallback(DearImGui.ImDrawCallback callback, IntPtr callback_data)
        {
            var __arg0 = ReferenceEquals(callback, null) ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddCallback(new global::System.IntPtr(__instancePtr), __arg0, callback_data);
                else
                    __Internal32.AddCallback(new global::System.IntPtr(__instancePtr), __arg0, callback_data);
            }
        }

        /// <summary>
        /// Takes no input and acts only on the native state held in this struct's field block.
        /// </summary>
        public void AddDrawCmd()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.AddDrawCmd(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.AddDrawCmd(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// Channels are used in the order ChannelsSplit, then ChannelsSetCurrent any number of
        /// times, then ChannelsMerge, all on the same struct variable, since the splitter state
        /// lives in _Splitter inside this copy.
        /// </summary>
        public void ChannelsSplit(int count)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ChannelsSplit(new global::System.IntPtr(__instancePtr), count);
                else
                    __Internal32.ChannelsSplit(new global::System.IntPtr(__instancePtr), count);
            }
        }

        /// <summary>
        /// Folds the channels created by ChannelsSplit back into the main buffers; it follows the
        /// split on the same copy.
        /// </summary>
        public void ChannelsMerge()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ChannelsMerge(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.ChannelsMerge(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// n selects one of the channels from the last split. Example: after ChannelsSplit(2), the
        /// valid values are 0 and 1.
        /// </summary>
        public void ChannelsSetCurrent(int n)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ChannelsSetCurrent(new global::System.IntPtr(__instancePtr), n);
                else
                    __Internal32.ChannelsSetCurrent(new global::System.IntPtr(__instancePtr), n);
            }
        }

        /// <summary>
        /// Reserves room for idx_count indices and vtx_count vertices that PrimWriteIdx,
        /// PrimWriteVtx, PrimVtx or the PrimRect family then fill. Example: one rectangle as two
        /// triangles needs 6 indices and 4 vertices.
        /// </summary>
        public void PrimReserve(int idx_count, int vtx_count)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimReserve(new global::System.IntPtr(__instancePtr), idx_count, vtx_count);
                else
                    __Internal32.PrimReserve(new global::System.IntPtr(__instancePtr), idx_count, vtx_count);
            }
        }

        /// <summary>
        /// Gives back part of a reservation that was not filled; the counts refer to the same kinds
        /// of entries as in PrimReserve.
        /// </summary>
        public void PrimUnreserve(int idx_count, int vtx_count)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimUnreserve(new global::System.IntPtr(__instancePtr), idx_count, vtx_count);
                else
                    __Internal32.PrimUnreserve(new global::System.IntPtr(__instancePtr), idx_count, vtx_count);
            }
        }

        /// <summary>
        /// a and b are opposite corners. The call writes 6 indices and 4 vertices into space
        /// already reserved, so it follows PrimReserve(6, 4) or a larger reservation.
        /// </summary>
        public void PrimRect(System.Numerics.Vector2 a, System.Numerics.Vector2 b, uint col)
        {
            var __arg0 = new System.IntPtr(&a);
            var __arg1 = new System.IntPtr(&b);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col);
                else
                    __Internal32.PrimRect(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col);
            }
        }

        /// <summary>
        /// Like PrimRect with texture coordinates uv_a and uv_b at corners a and b; it also
        /// consumes 6 indices and 4 vertices of a reservation.
        /// </summary>
        public void PrimRectUV(System.Numerics.Vector2 a, System.Numerics.Vector2 b, System.Numerics.Vector2 uv_a, System.Numerics.Vector2 uv_b, uint col)
        {
            var __arg0 = new System.IntPtr(&a);
            var __arg1 = new System.IntPtr(&b);
            var __arg2 = new System.IntPtr(&uv_a);
            var __arg3 = new System.IntPtr(&uv_b);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimRectUV(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col);
                else
                    __Internal32.PrimRectUV(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, col);
            }
        }

        /// <summary>
        /// Takes four arbitrary corners a to d with matching uv_a to uv_d, so the quad need not be
        /// axis aligned; it consumes the same 6 indices and 4 vertices.
        /// </summary>
        public void PrimQuadUV(System.Numerics.Vector2 a, System.Numerics.Vector2 b, System.Numerics.Vector2 c, System.Numerics.Vector2 d, System.Numerics.Vector2 uv_a, System.Numerics.Vector2 uv_b, System.Numerics.Vector2 uv_c, System.Numerics.Vector2 uv_d, uint col)
        {
            var __arg0 = new System.IntPtr(&a);
            var __arg1 = new System.IntPtr(&b);
            var __arg2 = new System.IntPtr(&c);
            var __arg3 = new System.IntPtr(&d);
            var __arg4 = new System.IntPtr(&uv_a);
            var __arg5 = new System.IntPtr(&uv_b);
            var __arg6 = new System.IntPtr(&uv_c);
            var __arg7 = new System.IntPtr(&uv_d);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimQuadUV(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6, __arg7, col);
                else
                    __Internal32.PrimQuadUV(new global::System.IntPtr(__instancePtr), __arg0, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6, __arg7, col);
            }
        }

        /// <summary>
        /// Writes one vertex, with position, texture coordinate and color, into reserved space.
        /// </summary>
        public void PrimWriteVtx(System.Numerics.Vector2 pos, System.Numerics.Vector2 uv, uint col)
        {
            var __arg0 = new System.IntPtr(&pos);
            var __arg1 = new System.IntPtr(&uv);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimWriteVtx(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col);
                else
                    __Internal32.PrimWriteVtx(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col);
            }
        }

        /// <summary>
        /// The ushort parameter caps a single index at 65535; an index of 70000, for example,
        /// cannot be expressed through this method.
        /// </summary>
        public void PrimWriteIdx(ushort idx)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimWriteIdx(new global::System.IntPtr(__instancePtr), idx);
                else
                    __Internal32.PrimWriteIdx(new global::System.IntPtr(__instancePtr), idx);
            }
        }

        /// <summary>
        /// Writes one index and one vertex together, so each call uses one of each from the
        /// reservation.
        /// </summary>
        public void PrimVtx(System.Numerics.Vector2 pos, System.Numerics.Vector2 uv, uint col)
        {
            var __arg0 = new System.IntPtr(&pos);
            var __arg1 = new System.IntPtr(&uv);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PrimVtx(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col);
                else
                    __Internal32.PrimVtx(new global::System.IntPtr(__instancePtr), __arg0, __arg1, col);
            }
        }

        /// <summary>
        /// Takes no input and acts only on the native state in this struct's field block.
        /// </summary>
        public void ResetForNewFrame()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ResetForNewFrame(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.ResetForNewFrame(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// Acts only on the native state in this struct's field block; any native buffer addresses
        /// held in the copied vector headers are the ones it operates on.
        /// </summary>
        public void ClearFreeMemory()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ClearFreeMemory(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.ClearFreeMemory(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// No arguments; operates on the command buffer header held in this copy.
        /// </summary>
        public void PopUnusedDrawCmd()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PopUnusedDrawCmd(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.PopUnusedDrawCmd(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// No arguments; operates on the command buffer header held in this copy, so CmdBuffer read
        /// through the same variable afterwards shows its effect.
        /// </summary>
        public void TryMergeDrawCmds()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.TryMergeDrawCmds(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.TryMergeDrawCmds(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// No arguments; acts on this copy's native state.
        /// </summary>
        public void OnChangedClipRect()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.OnChangedClipRect(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.OnChangedClipRect(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// No arguments; acts on this copy's native state.
        /// </summary>
        public void OnChangedTextureID()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.OnChangedTextureID(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.OnChangedTextureID(new global::System.IntPtr(__instancePtr));
            }
        }

        /// <summary>
        /// No arguments; acts on this copy's native state.
        /// </summary>
        public void OnChangedVtxOffset()
        {
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.OnChangedVtxOffset(new global::System.IntPtr(__instancePtr));
                else
                    __Internal32.OnChangedVtxOffset(new global::System.IntPtr(__instancePtr));
            }
        }

        public int CalcCircleAutoSegmentCount(float radius)
        {
            fixed (__Internal* __instancePtr = &__instance) {
                // The ternary picks the entry point by process size and returns the native count
                // directly, with no conversion on the way back.
                var __ret = global::System.Environment.Is64BitProcess ? __Internal64.CalcCircleAutoSegmentCount(new global::System.IntPtr(__instancePtr), radius) : __Internal32.CalcCircleAutoSegmentCount(new global::System.IntPtr(__instancePtr), radius);
                return __ret;
            }
        }

        /// <summary>
        /// Center is passed by address; the radius and the three ints go by value and are not
        /// checked here.
        /// </summary>
        public void PathArcToFastEx(System.Numerics.Vector2 center, float radius, int a_min_sample, int a_max_sample, int a_step)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathArcToFastEx(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min_sample, a_max_sample, a_step);
                else
                    __Internal32.PathArcToFastEx(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min_sample, a_max_sample, a_step);
            }
        }

        /// <summary>
        /// Same arguments as PathArcTo, but num_segments has no default, so the caller always gives
        /// the count.
        /// </summary>
        public void PathArcToN(System.Numerics.Vector2 center, float radius, float a_min, float a_max, int num_segments)
        {
            var __arg0 = new System.IntPtr(&center);
            fixed (__Internal* __instancePtr = &__instance) {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.PathArcToN(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min, a_max, num_segments);
                else
                    __Internal32.PathArcToN(new global::System.IntPtr(__instancePtr), __arg0, radius, a_min, a_max, num_segments);
            }
        }

        /// <summary>
        /// Lets an ImDrawListSharedData be used where an ImDrawList is expected. Each conversion
        /// runs the native constructor on a new struct, so converting the same shared data twice
        /// gives two separate lists; a null value converts with a zero pointer.
        /// </summary>
        public static implicit operator DearImGui.ImDrawList(DearImGui.ImDrawListSharedData shared_data)
        {
            return new DearImGui.ImDrawList(shared_data);
        }

        public void AddImage(IntPtr user_texture_id, System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max)
        {
            // Uses the whole texture, UV (0,0) to (1,1), and full color.
            AddImage(user_texture_id, p_min, p_max, new System.Numerics.Vector2(0, 0), new System.Numerics.Vector2(1, 1), uint.MaxValue);
        }

        public void AddImage(IntPtr user_texture_id, System.Numerics.Vector2 p_min, System.Numerics.Vector2 p_max, System.Numerics.Vector2 uv_min)
        {
            // Only uv_min is given; uv_max stays (1,1) and color stays full. Example: uv_min (0.5,
            // 0) shows the right half of the texture.
            AddImage(user_texture_id, p_min, p_max, uv_min, new System.Numerics.Vector2(1, 1), uint.MaxValue);
        }

        public void AddImageQuad(IntPtr user_texture_id, System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4)
        {
            // Fills the UVs clockwise from (0,0) so the whole texture spans the quad with (0,0) at
            // p1, (1,0) at p2, (1,1) at p3 and (0,1) at p4.
            AddImageQuad(user_texture_id, p1, p2, p3, p4, new System.Numerics.Vector2(0, 0), new System.Numerics.Vector2(1, 0), new System.Numerics.Vector2(1, 1), new System.Numerics.Vector2(0, 1), uint.MaxValue);
        }

        public void AddImageQuad(IntPtr user_texture_id, System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, System.Numerics.Vector2 uv1)
        {
            // Only uv1 is given; uv2 to uv4 keep (1,0), (1,1) and (0,1), so moving uv1 alone
            // stretches the texture toward p1.
            AddImageQuad(user_texture_id, p1, p2, p3, p4, uv1, new System.Numerics.Vector2(1, 0), new System.Numerics.Vector2(1, 1), new System.Numerics.Vector2(0, 1), uint.MaxValue);
        }

        public void AddImageQuad(IntPtr user_texture_id, System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, System.Numerics.Vector2 uv1, System.Numerics.Vector2 uv2)
        {
            // uv1 and uv2 are given; uv3 and uv4 keep (1,1) and (0,1).
            AddImageQuad(user_texture_id, p1, p2, p3, p4, uv1, uv2, new System.Numerics.Vector2(1, 1), new System.Numerics.Vector2(0, 1), uint.MaxValue);
        }

        public void AddImageQuad(IntPtr user_texture_id, System.Numerics.Vector2 p1, System.Numerics.Vector2 p2, System.Numerics.Vector2 p3, System.Numerics.Vector2 p4, System.Numerics.Vector2 uv1, System.Numerics.Vector2 uv2, System.Numerics.Vector2 uv3)
        {
            // Only uv4 keeps its default (0,1); color stays full.
            AddImageQuad(user_texture_id, p1, p2, p3, p4, uv1, uv2, uv3, new System.Numerics.Vector2(0, 1), uint.MaxValue);
        }

        public ImVector<ImDrawCmd> CmdBuffer
        {
            get
            {
                // Unsafe.As views the field by ref without a copy; the view describes this
                // struct's copy, so it reflects draws made through this same variable and not
                // those made through other copies.
                return new ImVector<ImDrawCmd>(System.Runtime.CompilerServices.Unsafe.As<ImVector.__Internal, ImVector<ImDrawCmd>.__Internal>(ref __instance.CmdBuffer));
            }
        }

        public ImVector<ushort> IdxBuffer
        {
            get
            {
                // Indices are 16-bit here, matching the ushort taken by PrimWriteIdx.
                return new ImVector<ushort>(System.Runtime.CompilerServices.Unsafe.As<ImVector.__Internal, ImVector<ushort>.__Internal>(ref __instance.IdxBuffer));
            }
        }

        public ImVector<ImDrawVert> VtxBuffer
        {
            get
            {
                // Reinterpreted the same way as CmdBuffer; each element is an ImDrawVert.
                return new ImVector<ImDrawVert>(System.Runtime.CompilerServices.Unsafe.As<ImVector.__Internal, ImVector<ImDrawVert>.__Internal>(ref __instance.VtxBuffer));
            }
        }

        /// <summary>
        /// Reads and writes this struct's copy only; for a struct obtained through
        /// __CreateInstance, a new value is not passed back to the native object it was read from.
        /// </summary>
        public DearImGui.ImDrawListFlags Flags
        {
            get
            {
                return __instance.Flags;
            }

            set
            {
                __instance.Flags = value;
            }
        }
    }
}

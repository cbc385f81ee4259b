// A draw command (the element of ImDrawList.CmdBuffer) and the header a draw list keeps for the current one.
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace DearImGui
{
    [StructLayout(LayoutKind.Sequential)]
    public struct ImDrawCmd
    {
        /// <summary>
        /// Clipping rectangle (x1, y1, x2, y2)
        /// </summary>
        public Vector4 ClipRect;

        public IntPtr TextureId;

        /// <summary>
        /// Start offset in the vertex buffer
        /// </summary>
        public uint VtxOffset;

        /// <summary>
        /// Start offset in the index buffer
        /// </summary>
        public uint IdxOffset;

        /// <summary>
        /// Number of indices (multiple of 3) to be rendered as triangles
        /// </summary>
        public uint ElemCount;

        public IntPtr UserCallback;

        public IntPtr UserCallbackData;
    }

    public class ImDrawCmdHeader
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal Vector4 ClipRect;
            internal IntPtr TextureId;
            internal uint VtxOffset;
        }
    }
}

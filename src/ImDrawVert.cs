/*
 * Holds one vertex as position, texture coordinates and packed color, with sequential layout
 * keeping the fields in declared order in memory.
 */
namespace DearImGui
{
    using System.Numerics;
    using System.Runtime.InteropServices;
    using System.Security;

    [StructLayout(LayoutKind.Sequential)]
    public partial struct ImDrawVert
    {
        public override string ToString()
        {
            // X8 pads Col to eight hex digits, so 255 prints 0x000000FF.
            return $"{nameof(Pos)}: {Pos}, {nameof(Uv)}: {Uv}, {nameof(Col)}: 0x{Col:X8}";
        }

        /// <summary>
        /// Position
        /// </summary>
        public Vector2 Pos;

        /// <summary>
        /// Texture Coordinates
        /// </summary>
        public Vector2 Uv;

        /// <summary>
        /// Color
        /// </summary>
        public uint Col;
    }
}

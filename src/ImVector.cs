// The native ImVector header (size, capacity, data), untyped and typed.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DearImGui
{
    public unsafe class ImVector
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal int Size;
            internal int Capacity;
            internal IntPtr Data;
        }
    }

    /// <summary>
    /// Holds only the native header, so its address can be handed to native code as an ImVector*.
    /// The elements stay in native memory and are read where they lie.
    /// </summary>
    public unsafe struct ImVector<T>
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct __Internal
        {
            internal int Size;
            internal int Capacity;
            internal IntPtr Data;
        }

        private __Internal __instance;

        internal ImVector(__Internal native)
        {
            __instance = native;
        }

        public int Size => __instance.Size;

        /// <summary>
        /// The same as Size, under the name that lets an index from the end (`[^1]`) be used.
        /// </summary>
        public int Count => __instance.Size;

        public T this[int index]
        {
            get { return Unsafe.Read<T>((byte*) __instance.Data + (long) index * Unsafe.SizeOf<T>()); }
        }
    }
}

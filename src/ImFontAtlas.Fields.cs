/*
 * Accesses the native atlas block in place through __Instance: TexID is read and written directly,
 * TexReady is true for any nonzero byte, and Fonts is reinterpreted as a pointer vector. IsBuilt
 * needs at least one font and TexReady set.
 */
using System;

namespace DearImGui
{
    public unsafe partial class ImFontAtlas
    {
        public bool IsBuilt()
        {
            return Fonts.Size > 0 && TexReady;
        }
        public void SetTexID(IntPtr id)
        {
            TexID = id;
        }

        public ImVector<IntPtr> Fonts => new ImVector<IntPtr>(System.Runtime.CompilerServices.Unsafe.As<ImVector.__Internal, ImVector<IntPtr>.__Internal>(ref ((__Internal*) __Instance)->Fonts));

        public bool TexReady => ((__Internal*) __Instance)->TexReady != 0;

        public IntPtr TexID
        {
            get => ((__Internal*) __Instance)->TexID;
            set => ((__Internal*) __Instance)->TexID = value;
        }
    }
}

using System;

namespace DearImGui
{
    public unsafe partial class ImFontAtlas
    {
        /// <summary>
        /// Built means at least one font exists and the texture pixels are ready.
        /// </summary>
        public bool IsBuilt()
        {
            return Fonts.Size > 0 && TexReady;
        }
        public void SetTexID(IntPtr id)
        {
            TexID = (IntPtr) id;
        }
    }
}

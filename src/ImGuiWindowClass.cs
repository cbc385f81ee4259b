/*
 * Public constructors for the window-class wrapper: the wrapper allocates and owns the memory,
 * records it in the address map, and initializes it with the native default or copy constructor
 * chosen by Environment.Is64BitProcess.
 */
using System;
using System.Runtime.InteropServices;

namespace DearImGui
{
    public unsafe partial class ImGuiWindowClass
    {
        public ImGuiWindowClass()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (Environment.Is64BitProcess)
                __Internal64.ctor((__Instance));
            else
                __Internal32.ctor((__Instance));
        }

        /// <summary>
        /// Throws ArgumentNullException for a null source; otherwise it copies from the source's
        /// native address.
        /// </summary>
        public ImGuiWindowClass(DearImGui.ImGuiWindowClass _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor((__Instance), __arg0);
            else
                __Internal32.ctor((__Instance), __arg0);
        }
    }
}

/*
 * Public constructors for the size-callback wrapper: each allocates sizeof(__Internal) bytes,
 * takes ownership, records the address and runs the native constructor chosen by process bitness,
 * with the second copying from another wrapper's native instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace DearImGui
{
    public unsafe partial class ImGuiSizeCallbackData
    {
        public ImGuiSizeCallbackData()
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
        /// Copies through the native copy constructor, reading the source by its native address.
        /// </summary>
        public ImGuiSizeCallbackData(DearImGui.ImGuiSizeCallbackData _0)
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

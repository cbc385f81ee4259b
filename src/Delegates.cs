// Native callback types of the library, as function-pointer delegates.
using System;
using System.Runtime.InteropServices;

namespace DearImGui
{
    /// <summary>
    /// Cdecl on every delegate here lets a marshalled instance be passed to native code as a plain
    /// C function pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int ImGuiInputTextCallback(IntPtr data);

    /// <summary>
    /// The return is marshalled as one byte (I1) rather than the default four-byte BOOL; the
    /// handler reports the item's text by writing a char pointer through out_text.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe delegate bool ImItemsGetterHandler(IntPtr data, int idx, sbyte** out_text);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate float ImValuesGetterHandler(IntPtr data, int idx);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate IntPtr ImGuiMemAllocFunc(nuint sz, IntPtr user_data);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ImGuiMemFreeFunc(IntPtr ptr, IntPtr user_data);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ImDrawCallback(IntPtr parent_list, IntPtr cmd);
}

/*
 * Declares the P/Invoke entry points into the native imgui library for ImGuiIO as two parallel
 * sets, one for 32-bit processes and one for 64-bit processes. The two private structs hold no
 * data. They only group static extern methods whose names and parameters match and that differ in
 * calling convention and export name. At each call, the public wrappers in ImGuiIO pick a set by
 * checking Environment.Is64BitProcess and pass their native instance pointer as the first
 * argument. A new native method needs a declaration in both structs, or the wrapper has nothing to
 * call for one bitness.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImGuiIO : IDisposable
    {
        /// <summary>
        /// Imports for 32-bit processes. Member functions are declared ThisCall, which passes
        /// __instance as the hidden object pointer the way 32-bit x86 code calls C++ member
        /// functions. The export names here belong to the 32-bit build and must not be swapped with
        /// those in __Internal64.
        /// </summary>
        private struct __Internal32
        {
            /// <summary>
            /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk on .NET
            /// Framework and has no effect on .NET Core and later. The native constructor
            /// initializes memory the managed constructor has already allocated at __instance. The
            /// managed side ignores the returned pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiIO@@QAE@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// Constructor overload that takes a second instance pointer as its source. The managed
            /// ImGuiIO(ImGuiIO) allocates fresh memory for the target and passes the source
            /// wrapper's __Instance here.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??0ImGuiIO@@QAE@$$QAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <summary>
            /// Runs the native destructor on __instance without freeing its memory. Dispose calls
            /// it only for owned instances and then releases the block separately with
            /// Marshal.FreeHGlobal.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="??1ImGuiIO@@QAE@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            /// <summary>
            /// ImGuiKey is passed as its underlying enum value. There is no check on the managed
            /// side, so any integer cast to ImGuiKey reaches native code unchanged.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddKeyEvent@ImGuiIO@@QAEXH_N@Z")]
            internal static extern void AddKeyEvent(global::System.IntPtr __instance, global::DearImGui.ImGuiKey key, bool down);

            /// <summary>
            /// Like AddKeyEvent, with an extra float v passed to native code alongside the key
            /// state.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddKeyAnalogEvent@ImGuiIO@@QAEXH_NM@Z")]
            internal static extern void AddKeyAnalogEvent(global::System.IntPtr __instance, global::DearImGui.ImGuiKey key, bool down, float v);

            /// <summary>
            /// The position arrives as two separate floats rather than a Vector2.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddMousePosEvent@ImGuiIO@@QAEXMM@Z")]
            internal static extern void AddMousePosEvent(global::System.IntPtr __instance, float x, float y);

            /// <summary>
            /// button is a plain int index, and no range check happens before the call.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddMouseButtonEvent@ImGuiIO@@QAEXH_N@Z")]
            internal static extern void AddMouseButtonEvent(global::System.IntPtr __instance, int button, bool down);

            /// <summary>
            /// Horizontal amount first, vertical second; swapping the arguments swaps the axes.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddMouseWheelEvent@ImGuiIO@@QAEXMM@Z")]
            internal static extern void AddMouseWheelEvent(global::System.IntPtr __instance, float wh_x, float wh_y);

            /// <summary>
            /// id is an unsigned viewport identifier passed through unchanged.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddMouseViewportEvent@ImGuiIO@@QAEXI@Z")]
            internal static extern void AddMouseViewportEvent(global::System.IntPtr __instance, uint id);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddFocusEvent@ImGuiIO@@QAEX_N@Z")]
            internal static extern void AddFocusEvent(global::System.IntPtr __instance, bool focused);

            /// <summary>
            /// c is a full 32-bit code value, unlike AddInputCharacterUTF16, which takes a single
            /// 16-bit unit.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddInputCharacter@ImGuiIO@@QAEXI@Z")]
            internal static extern void AddInputCharacter(global::System.IntPtr __instance, uint c);

            /// <summary>
            /// Takes one UTF-16 unit, so a character outside the Basic Multilingual Plane arrives
            /// as two separate calls, one per surrogate.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddInputCharacterUTF16@ImGuiIO@@QAEXG@Z")]
            internal static extern void AddInputCharacterUTF16(global::System.IntPtr __instance, ushort c);

            /// <summary>
            /// The string goes through the UTF8Marshaller custom marshaler named by its
            /// assembly-qualified type, which turns the managed UTF-16 string into UTF-8 bytes for
            /// the native char pointer. That type must load at run time for the call to proceed.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?AddInputCharactersUTF8@ImGuiIO@@QAEXPBD@Z")]
            internal static extern void AddInputCharactersUTF8(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string str);

            /// <summary>
            /// The three ints follow key by position. Reordering keycode, scancode and legacy index
            /// here would silently swap their meaning in native code.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetKeyEventNativeData@ImGuiIO@@QAEXHHHH@Z")]
            internal static extern void SetKeyEventNativeData(global::System.IntPtr __instance, global::DearImGui.ImGuiKey key, int native_keycode, int native_scancode, int native_legacy_index);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?SetAppAcceptingEvents@ImGuiIO@@QAEX_N@Z")]
            internal static extern void SetAppAcceptingEvents(global::System.IntPtr __instance, bool accepting_events);

            /// <summary>
            /// Takes only the instance pointer; no arguments cross the boundary besides it.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearInputCharacters@ImGuiIO@@QAEXXZ")]
            internal static extern void ClearInputCharacters(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
                EntryPoint="?ClearInputKeys@ImGuiIO@@QAEXXZ")]
            internal static extern void ClearInputKeys(global::System.IntPtr __instance);
        }

        /// <summary>
        /// Imports for 64-bit processes. The signatures mirror __Internal32 one for one, and only
        /// the calling convention and export names change.
        /// </summary>
        private struct __Internal64
        {
            /// <summary>
            /// x64 has one native calling convention, so Cdecl still delivers __instance as the
            /// first argument, which is where member functions expect the object pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiIO@@QEAA@XZ")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance);

            /// <summary>
            /// Source-instance overload, mirroring the 32-bit declaration.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiIO@@QEAA@$$QEAU0@@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr _0);

            /// <summary>
            /// Destructor only; freeing the memory stays with Dispose.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??1ImGuiIO@@QEAA@XZ")]
            internal static extern void dtor(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddKeyEvent@ImGuiIO@@QEAAXH_N@Z")]
            internal static extern void AddKeyEvent(global::System.IntPtr __instance, global::DearImGui.ImGuiKey key, bool down);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddKeyAnalogEvent@ImGuiIO@@QEAAXH_NM@Z")]
            internal static extern void AddKeyAnalogEvent(global::System.IntPtr __instance, global::DearImGui.ImGuiKey key, bool down, float v);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddMousePosEvent@ImGuiIO@@QEAAXMM@Z")]
            internal static extern void AddMousePosEvent(global::System.IntPtr __instance, float x, float y);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddMouseButtonEvent@ImGuiIO@@QEAAXH_N@Z")]
            internal static extern void AddMouseButtonEvent(global::System.IntPtr __instance, int button, bool down);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddMouseWheelEvent@ImGuiIO@@QEAAXMM@Z")]
            internal static extern void AddMouseWheelEvent(global::System.IntPtr __instance, float wh_x, float wh_y);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddMouseViewportEvent@ImGuiIO@@QEAAXI@Z")]
            internal static extern void AddMouseViewportEvent(global::System.IntPtr __instance, uint id);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddFocusEvent@ImGuiIO@@QEAAX_N@Z")]
            internal static extern void AddFocusEvent(global::System.IntPtr __instance, bool focused);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddInputCharacter@ImGuiIO@@QEAAXI@Z")]
            internal static extern void AddInputCharacter(global::System.IntPtr __instance, uint c);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddInputCharacterUTF16@ImGuiIO@@QEAAXG@Z")]
            internal static extern void AddInputCharacterUTF16(global::System.IntPtr __instance, ushort c);

            /// <summary>
            /// Uses the same UTF-8 custom marshaler as the 32-bit declaration.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?AddInputCharactersUTF8@ImGuiIO@@QEAAXPEBD@Z")]
            internal static extern void AddInputCharactersUTF8(global::System.IntPtr __instance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")] string str);

            /// <summary>
            /// The -1 default for native_legacy_index exists only on the public wrapper; all four
            /// ints are required here.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetKeyEventNativeData@ImGuiIO@@QEAAXHHHH@Z")]
            internal static extern void SetKeyEventNativeData(global::System.IntPtr __instance, global::DearImGui.ImGuiKey key, int native_keycode, int native_scancode, int native_legacy_index);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?SetAppAcceptingEvents@ImGuiIO@@QEAAX_N@Z")]
            internal static extern void SetAppAcceptingEvents(global::System.IntPtr __instance, bool accepting_events);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearInputCharacters@ImGuiIO@@QEAAXXZ")]
            internal static extern void ClearInputCharacters(global::System.IntPtr __instance);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("imgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="?ClearInputKeys@ImGuiIO@@QEAAXXZ")]
            internal static extern void ClearInputKeys(global::System.IntPtr __instance);
        }
    }
}

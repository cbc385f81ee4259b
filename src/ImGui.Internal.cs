// Native entry points of the ImGui free functions, one pair per bitness, in the style of the other *.Internal.cs files.
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe partial class ImGui
    {
        /// <summary>
        /// Holds no data and only groups the extern declarations for a 32-bit process. Each
        /// EntryPoint is the exact exported symbol, so it must change together with the parameter
        /// list and with the twin in __Internal64 whenever the native signature changes. A wrong
        /// symbol shows up only at the first call, which throws EntryPointNotFoundException. A
        /// wrong parameter type passes without error, and the native side then reads the wrong
        /// bytes. The runtime resolves the library name imgui by its usual probing, adding the
        /// platform prefix and suffix.
        /// </summary>
        private struct __Internal32
        {
            // Call sites of ImGui.Widgets.cs.
            [DllImport("imgui", EntryPoint = "?SliderScalar@ImGui@@YA_NPBDHPAXPBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool SliderScalar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, IntPtr p_min, IntPtr p_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// p_data addresses components consecutive values of data_type, while p_min and p_max
            /// each address one value of that type that bounds every component. For example, three
            /// float components read and write 12 bytes at p_data but only 4 at each bound, so the
            /// bound buffers need not be arrays. Every buffer must stay fixed in memory until the
            /// call returns.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SliderScalarN@ImGui@@YA_NPBDHPAXHPBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool SliderScalarN([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, int components, IntPtr p_min, IntPtr p_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// The one-byte return marshaling matters: a native bool is one byte, while the default
            /// marshaling of bool reads four, so without I1 stray upper bytes could turn false into
            /// true. size is the address of an ImVec2 holding width and height. v is read and
            /// updated in place, and the result is true in the frame the value changed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?VSliderFloat@ImGui@@YA_NPBDABUImVec2@@PAMMM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool VSliderFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size, float* v, float v_min, float v_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// Same contract as VSliderFloat, but over an int. v must point at memory that does not
            /// move during the call, such as a local, a stackalloc slot or a fixed field, because
            /// the native code writes the new value back through it before returning.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?VSliderInt@ImGui@@YA_NPBDABUImVec2@@PAHHH0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool VSliderInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size, int* v, int v_min, int v_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// Unlike SliderScalar, size comes before data_type here, and swapping the two would
            /// hand an address to the native side as a type code. p_data, p_min and p_max must each
            /// hold a value of the size that data_type names.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?VSliderScalar@ImGui@@YA_NPBDABUImVec2@@HPAXPBX30H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool VSliderScalar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size, ImGuiDataType data_type, IntPtr p_data, IntPtr p_min, IntPtr p_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// buf_size is the whole capacity of buf in bytes, including the terminating zero, and
            /// the native side may write anywhere within it. A 256-byte buffer therefore holds at
            /// most 255 UTF-8 bytes of text and is passed as 256. nuint keeps the width of the
            /// native size type, four bytes in this process. callback is a native function pointer;
            /// if it wraps a delegate, that delegate must stay referenced for as long as native
            /// code may call it. user_data is handed to it unchanged.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputText@ImGui@@YA_NPBDPADIHP6AHPAUImGuiInputTextCallbackData@@@ZPAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputText([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, sbyte* buf, nuint buf_size, ImGuiInputTextFlags flags, IntPtr callback, IntPtr user_data);

            /// <summary>
            /// Same buffer rules as InputText. The extra size argument sits between buf_size and
            /// flags and addresses an ImVec2 with the box's width and height.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputTextMultiline@ImGui@@YA_NPBDPADIABUImVec2@@HP6AHPAUImGuiInputTextCallbackData@@@ZPAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputTextMultiline([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, sbyte* buf, nuint buf_size, IntPtr size, ImGuiInputTextFlags flags, IntPtr callback, IntPtr user_data);

            /// <summary>
            /// hint goes through the same string marshaler as label and is shown only while the
            /// text in buf is empty. buf still receives whatever is typed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputTextWithHint@ImGui@@YA_NPBD0PADIHP6AHPAUImGuiInputTextCallbackData@@@ZPAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputTextWithHint([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string hint, sbyte* buf, nuint buf_size, ImGuiInputTextFlags flags, IntPtr callback, IntPtr user_data);

            /// <summary>
            /// v is read and, on an edit, rewritten in place. A step of 0 leaves out the step
            /// buttons, and step_fast applies when Ctrl is held. format is the printf-style pattern
            /// used to show the value.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat@ImGui@@YA_NPBDPAMMM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, float step, float step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// v must address two consecutive floats, for instance the X field of a
            /// System.Numerics.Vector2, whose two floats sit side by side. The native side reads
            /// and writes both.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat2@ImGui@@YA_NPBDQAM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// Three consecutive floats at v, such as a Vector3. Passing the address of a single
            /// float would let the native side read and write the eight bytes after it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat3@ImGui@@YA_NPBDQAM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// Four floats at v, 16 bytes in all; a Vector4 or a float[4] pinned for the call both
            /// fit.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat4@ImGui@@YA_NPBDQAM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// The int counterpart of InputFloat, with no format argument. step and step_fast are
            /// whole numbers, and a step of 0 again drops the buttons.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt@ImGui@@YA_NPBDPAHHHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, int step, int step_fast, ImGuiInputTextFlags flags);

            /// <summary>
            /// v addresses two ints, eight bytes, updated in place when either is edited. The
            /// result is true in the frame of the edit.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt2@ImGui@@YA_NPBDQAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, ImGuiInputTextFlags flags);

            /// <summary>
            /// Three ints at v, twelve bytes, taking the same text-input flags as the single-value
            /// InputInt.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt3@ImGui@@YA_NPBDQAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, ImGuiInputTextFlags flags);

            /// <summary>
            /// Four ints at v, sixteen bytes; too short a buffer lets the native side write past
            /// its end.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt4@ImGui@@YA_NPBDQAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, ImGuiInputTextFlags flags);

            /// <summary>
            /// Each double is eight bytes, so v must address a double and not a float. step and
            /// step_fast travel by value as doubles.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputDouble@ImGui@@YA_NPBDPANNN0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputDouble([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, double* v, double step, double step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// The type-generic input. p_data holds one value of data_type, and p_step and
            /// p_step_fast each address one value of the same type, or are IntPtr.Zero to leave out
            /// the step buttons.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputScalar@ImGui@@YA_NPBDHPAXPBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputScalar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, IntPtr p_step, IntPtr p_step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// Like InputScalar over components consecutive values at p_data, with the step values
            /// being single values shared by all components. With a 64-bit integer type and
            /// components 2, 16 bytes are read and written.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputScalarN@ImGui@@YA_NPBDHPAXHPBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputScalarN([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, int components, IntPtr p_step, IntPtr p_step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// col addresses three floats, red, green and blue, each normally between 0 and 1. They
            /// are edited in place, and the result is true in the frame any of them changed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorEdit3@ImGui@@YA_NPBDQAMH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorEdit3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags);

            /// <summary>
            /// As ColorEdit3 with a fourth float for alpha, so col must span 16 bytes.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorEdit4@ImGui@@YA_NPBDQAMH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorEdit4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags);

            /// <summary>
            /// Shows the full picker rather than the compact editor; col is three floats written
            /// back in place.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorPicker3@ImGui@@YA_NPBDQAMH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorPicker3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags);

            /// <summary>
            /// ref_col, when not null, addresses four floats of a reference color shown next to the
            /// current one. Pass a null pointer to leave it out.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorPicker4@ImGui@@YA_NPBDQAMHPBM@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorPicker4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags, float* ref_col);

            /// <summary>
            /// col addresses an ImVec4 that is only read, and the result is true when the swatch is
            /// clicked. desc_id serves as the button's identity as well as its description.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorButton@ImGui@@YA_NPBDABUImVec4@@HUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorButton([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string desc_id, IntPtr col, ImGuiColorEditFlags flags, IntPtr size);

            /// <summary>
            /// Sets the defaults that later color widgets fall back on when their own flags leave
            /// an option unset.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetColorEditOptions@ImGui@@YAXH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetColorEditOptions(ImGuiColorEditFlags flags);

            /// <summary>
            /// label doubles as the node's identity, so two nodes with the same label in one scope
            /// share open state. A true result means the node is open and its children follow, and
            /// each true return needs one TreePop.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNode@ImGui@@YA_NPBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label);

            /// <summary>
            /// fmt reaches a variadic printf-style function with no further arguments, so it must
            /// hold no conversion specifiers; a literal percent sign is written as %%. str_id, not
            /// the shown text, decides the identity.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNode@ImGui@@YA_NPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// ptr_id serves only as a number for the identity and is not read through, so any
            /// unique pointer-sized value works, such as a handle.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNode@ImGui@@YA_NPBXPBDZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNode(IntPtr ptr_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// args stands for a native va_list, passed as a single pointer-sized value. It must
            /// come from code that builds a va_list the native side understands, and fmt is read
            /// against it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeV@ImGui@@YA_NPBD0PAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeV([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// The pointer-identity form of TreeNodeV; the same va_list rule applies to args.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeV@ImGui@@YA_NPBXPBDPAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeV(IntPtr ptr_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// TreeNode with flags. Some flags change whether a true return pushes the tree, so
            /// whether a TreePop is needed follows the flags passed here.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeEx@ImGui@@YA_NPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeEx([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiTreeNodeFlags flags);

            /// <summary>
            /// Same printf rule for fmt as the TreeNode overloads, with flags placed between the
            /// identity and the format.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeEx@ImGui@@YA_NPBDH0ZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeEx([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// ptr_id is an identity value only, as in TreeNode.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeEx@ImGui@@YA_NPBXHPBDZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeEx(IntPtr ptr_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// va_list form of TreeNodeEx; args must match the specifiers in fmt one for one.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeExV@ImGui@@YA_NPBDH0PAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeExV([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            [DllImport("imgui", EntryPoint = "?TreeNodeExV@ImGui@@YA_NPBXHPBDPAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeExV(IntPtr ptr_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// Pushes an identity scope and an indent without drawing anything. Every call needs
            /// one TreePop later in the same frame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreePush@ImGui@@YAXPBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void TreePush([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id);

            /// <summary>
            /// The same push, keyed by a pointer-sized value instead of a string.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreePush@ImGui@@YAXPBX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void TreePush(IntPtr ptr_id);

            /// <summary>
            /// Pops what TreePush or an open TreeNode pushed. Calling it with nothing pushed leaves
            /// the native stacks unbalanced.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreePop@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void TreePop();

            /// <summary>
            /// Returns, in pixels, the horizontal distance from a node's arrow to its label, which
            /// helps line up other items with node labels.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetTreeNodeToLabelSpacing@ImGui@@YAMXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern float GetTreeNodeToLabelSpacing();

            /// <summary>
            /// Draws a full-width header that does not push the tree, so no TreePop follows a true
            /// result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CollapsingHeader@ImGui@@YA_NPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool CollapsingHeader([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiTreeNodeFlags flags);

            /// <summary>
            /// p_visible adds a close button. A click on it writes false there, and while it holds
            /// false the header is neither drawn nor reported open.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CollapsingHeader@ImGui@@YA_NPBDPA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool CollapsingHeader([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, bool* p_visible, ImGuiTreeNodeFlags flags);

            /// <summary>
            /// Affects only the next tree node or header. cond decides whether the open state is
            /// forced every frame or applied once.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetNextItemOpen@ImGui@@YAX_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetNextItemOpen([MarshalAs(UnmanagedType.I1)] bool is_open, ImGuiCond cond);

            /// <summary>
            /// selected is only read, so the caller keeps the selection state and flips it itself
            /// when the result is true. size addresses an ImVec2, and zeros let the native side
            /// size the row.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Selectable@ImGui@@YA_NPBD_NHABUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Selectable([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.I1)] bool selected, ImGuiSelectableFlags flags, IntPtr size);

            /// <summary>
            /// The _1 suffix keeps this form apart by name. Here the native side toggles the bool
            /// at p_selected on a click and returns true.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Selectable@ImGui@@YA_NPBDPA_NHABUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Selectable_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, bool* p_selected, ImGuiSelectableFlags flags, IntPtr size);

            /// <summary>
            /// Returns true when the box's contents should be submitted; EndListBox is called only
            /// after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginListBox@ImGui@@YA_NPBDABUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginListBox([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size);

            /// <summary>
            /// Closes the box opened by a true BeginListBox.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndListBox@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndListBox();

            // LPStr elements: .NET takes no LPUTF8Str array elements, and LPStr is UTF-8 on Unix.
            [DllImport("imgui", EntryPoint = "?ListBox@ImGui@@YA_NPBDPAHQBQBDHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ListBox([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* current_item, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] items, int items_count, int height_in_items);

            /// <summary>
            /// items_getter is a native function pointer that the list calls with data and an index
            /// to get each item's text, for indices 0 through items_count minus 1. current_item is
            /// read and, on a click, rewritten with the chosen index. A delegate behind the pointer
            /// must stay referenced for the call.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ListBox@ImGui@@YA_NPBDPAHP6A_NPAXHPAPBD@Z2HH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ListBox([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* current_item, IntPtr items_getter, IntPtr data, int items_count, int height_in_items);

            /// <summary>
            /// stride is the byte distance between consecutive values, so a packed float array uses
            /// 4. A struct array with one float per 12-byte element would pass 12, with values
            /// pointing at the first such field. values_offset is the index the plot starts from,
            /// wrapping around the count, which suits ring buffers. float.MaxValue for a scale asks
            /// the native side to derive it from the data. graph_size travels by value, since
            /// System.Numerics.Vector2 has the same two-float layout as ImVec2.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotLines@ImGui@@YAXPBDPBMHH0MMUImVec2@@H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotLines([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* values, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size, int stride);

            /// <summary>
            /// The callback form reads each value through values_getter with data and an index
            /// instead of from a raw array, so it takes no stride.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotLines@ImGui@@YAXPBDP6AMPAXH@Z1HH0MMUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotLines([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr values_getter, IntPtr data, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size);

            /// <summary>
            /// Same contract as the array form of PlotLines, drawn as bars.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotHistogram@ImGui@@YAXPBDPBMHH0MMUImVec2@@H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotHistogram([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* values, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size, int stride);

            /// <summary>
            /// Callback form of PlotHistogram; the function pointer must stay valid for the whole
            /// call.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotHistogram@ImGui@@YAXPBDP6AMPAXH@Z1HH0MMUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotHistogram([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr values_getter, IntPtr data, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size);

            /// <summary>
            /// Prints prefix followed by the value; the bool travels as one byte because of the I1
            /// marshaling.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPBD_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, [MarshalAs(UnmanagedType.I1)] bool b);

            /// <summary>
            /// The _1 and _2 suffixes split the int and uint forms by name, so callers must choose
            /// the one that matches the native type.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, int v);

            /// <summary>
            /// Unsigned form. A value above int.MaxValue, say 3000000000, prints as that positive
            /// number here, while sending it through Value_1 would need an unchecked cast that
            /// turns it into -1294967296.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPBDI@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value_2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, uint v);

            /// <summary>
            /// float_format is the printf-style pattern applied to v.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPBDM0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, float v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string float_format);

            /// <summary>
            /// Valid only inside a window opened with the menu-bar flag; EndMenuBar is called only
            /// after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginMenuBar@ImGui@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginMenuBar();

            /// <summary>
            /// Closes a menu bar begun by a true BeginMenuBar.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndMenuBar@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndMenuBar();

            /// <summary>
            /// Creates a full-width menu bar along the top of the main viewport; EndMainMenuBar
            /// follows only a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginMainMenuBar@ImGui@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginMainMenuBar();

            [DllImport("imgui", EntryPoint = "?EndMainMenuBar@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndMainMenuBar();

            /// <summary>
            /// With enabled false the menu is drawn inactive and cannot open. A true result means
            /// its items follow, and EndMenu must close it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginMenu@ImGui@@YA_NPBD_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginMenu([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.I1)] bool enabled);

            [DllImport("imgui", EntryPoint = "?EndMenu@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndMenu();

            /// <summary>
            /// selected only shows a check mark. The click is reported by the result, and the
            /// caller stores the new state. shortcut is display text and registers no key handling.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MenuItem@ImGui@@YA_NPBD0_N1@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool MenuItem([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string shortcut, [MarshalAs(UnmanagedType.I1)] bool selected, [MarshalAs(UnmanagedType.I1)] bool enabled);

            /// <summary>
            /// Here the native side flips the bool at p_selected when the item is clicked, in
            /// addition to returning true.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MenuItem@ImGui@@YA_NPBD0PA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool MenuItem_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string shortcut, bool* p_selected, [MarshalAs(UnmanagedType.I1)] bool enabled);

            /// <summary>
            /// Opens a tooltip window that follows the mouse. Unlike most Begin calls it returns
            /// nothing, so EndTooltip always follows.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTooltip@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void BeginTooltip();

            [DllImport("imgui", EntryPoint = "?EndTooltip@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTooltip();

            /// <summary>
            /// Shorthand for a text-only tooltip. fmt gets no arguments, so conversion specifiers
            /// must not appear, as with TreeNode.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetTooltip@ImGui@@YAXPBDZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetTooltip([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// va_list form of SetTooltip; args must match fmt.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetTooltipV@ImGui@@YAXPBDPAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetTooltipV([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// Returns true only while the popup with this str_id is open, which needs an earlier
            /// OpenPopup with the same str_id under the same identity scope. EndPopup follows only
            /// a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginPopup@ImGui@@YA_NPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginPopup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiWindowFlags flags);

            /// <summary>
            /// p_open adds a close button and receives false when it is clicked. While the modal is
            /// open, input to the windows behind it is blocked.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginPopupModal@ImGui@@YA_NPBDPA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginPopupModal([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string name, bool* p_open, ImGuiWindowFlags flags);

            /// <summary>
            /// Closes a popup or modal begun with a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndPopup@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndPopup();

            /// <summary>
            /// Marks the popup as open from the next BeginPopup on. Calling it each frame reopens
            /// it each frame, so it normally runs once, on an event such as a click.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?OpenPopup@ImGui@@YAXPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void OpenPopup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiPopupFlags popup_flags);

            /// <summary>
            /// Takes the identity as a precomputed number, so it can open a popup whose scope is
            /// not the current one.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?OpenPopup@ImGui@@YAXIH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void OpenPopup_1(uint id, ImGuiPopupFlags popup_flags);

            /// <summary>
            /// Opens the popup when the last submitted item is clicked with the button chosen in
            /// popup_flags.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?OpenPopupOnItemClick@ImGui@@YAXPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void OpenPopupOnItemClick([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiPopupFlags popup_flags);

            /// <summary>
            /// Closes the popup whose Begin/End pair it runs inside, so it belongs between
            /// BeginPopup and EndPopup.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CloseCurrentPopup@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void CloseCurrentPopup();

            // Call sites of ImGui.Core.cs.
            [DllImport("imgui", EntryPoint = "?GetMouseClickedCount@ImGui@@YAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern int GetMouseClickedCount(ImGuiMouseButton button);

            /// <summary>
            /// r_min and r_max address the two corners of a screen rectangle as ImVec2s. With clip
            /// true, the test is also limited by the current clip rectangle.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsMouseHoveringRect@ImGui@@YA_NABUImVec2@@0_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsMouseHoveringRect(IntPtr r_min, IntPtr r_max, [MarshalAs(UnmanagedType.I1)] bool clip);

            /// <summary>
            /// mouse_pos addresses a position to check, or is IntPtr.Zero to check the current
            /// mouse position.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsMousePosValid@ImGui@@YA_NPBUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsMousePosValid(IntPtr mouse_pos);

            /// <summary>
            /// True while any mouse button is held.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsAnyMouseDown@ImGui@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsAnyMouseDown();

            // A by-value ImVec2 result comes back through the hidden buffer passed first.
            [DllImport("imgui", EntryPoint = "?GetMousePos@ImGui@@YA?AUImVec2@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetMousePos(IntPtr @return);

            [DllImport("imgui", EntryPoint = "?GetMousePosOnOpeningCurrentPopup@ImGui@@YA?AUImVec2@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetMousePosOnOpeningCurrentPopup(IntPtr @return);

            /// <summary>
            /// lock_threshold is the distance in pixels before movement counts as a drag; a
            /// negative value uses the threshold from the IO settings.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsMouseDragging@ImGui@@YA_NHM@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsMouseDragging(ImGuiMouseButton button, float lock_threshold);

            /// <summary>
            /// The hidden result buffer comes first, before button and lock_threshold. The delta is
            /// measured from the press position and stays zero until the threshold is passed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetMouseDragDelta@ImGui@@YA?AUImVec2@@HM@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetMouseDragDelta(IntPtr @return, ImGuiMouseButton button, float lock_threshold);

            /// <summary>
            /// Restarts measurement from the current position, so the next GetMouseDragDelta starts
            /// again near zero.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ResetMouseDragDelta@ImGui@@YAXH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ResetMouseDragDelta(ImGuiMouseButton button);

            /// <summary>
            /// The native int result converts straight into the enum.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetMouseCursor@ImGui@@YAHXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern ImGuiMouseCursor GetMouseCursor();

            /// <summary>
            /// Requests the cursor shape for this frame; the platform layer then shows it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetMouseCursor@ImGui@@YAXH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetMouseCursor(ImGuiMouseCursor cursor_type);

            /// <summary>
            /// Overrides the capture decision that the next frame reports, letting the app keep or
            /// release the mouse.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetNextFrameWantCaptureMouse@ImGui@@YAX_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetNextFrameWantCaptureMouse([MarshalAs(UnmanagedType.I1)] bool want_capture_mouse);

            /// <summary>
            /// Returns the address of native zero-terminated text rather than a string, so the
            /// caller decodes it itself.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetClipboardText@ImGui@@YAPBDXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetClipboardText();

            [DllImport("imgui", EntryPoint = "?SetClipboardText@ImGui@@YAXPBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetClipboardText([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text);

            /// <summary>
            /// Loads window settings from the file named by ini_filename.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?LoadIniSettingsFromDisk@ImGui@@YAXPBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void LoadIniSettingsFromDisk([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string ini_filename);

            /// <summary>
            /// ini_size counts the bytes of the UTF-8 text, not its characters. An é is one char
            /// but two bytes, so a string of ten of them has a size of 20. Passing string.Length
            /// would cut off non-ASCII data.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?LoadIniSettingsFromMemory@ImGui@@YAXPBDI@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void LoadIniSettingsFromMemory([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string ini_data, nuint ini_size);

            /// <summary>
            /// Writes the current settings to the named file.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SaveIniSettingsToDisk@ImGui@@YAXPBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SaveIniSettingsToDisk([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string ini_filename);

            /// <summary>
            /// Returns the address of the settings text and writes its length in bytes through
            /// out_ini_size, which may be null when the length is not needed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SaveIniSettingsToMemory@ImGui@@YAPBDPAI@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr SaveIniSettingsToMemory(nuint* out_ini_size);

            /// <summary>
            /// Shows text together with the codepoints it decodes to, a way to check that a string
            /// reaches native code as intended.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DebugTextEncoding@ImGui@@YAXPBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void DebugTextEncoding([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text);

            /// <summary>
            /// Each sz_ argument is the managed size of a mirrored type, which is compared with the
            /// native size; a mismatch means the struct layouts disagree. nuint is four bytes here,
            /// matching the native size type.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DebugCheckVersionAndDataLayout@ImGui@@YA_NPBDIIIIII@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool DebugCheckVersionAndDataLayout([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string version_str, nuint sz_io, nuint sz_style, nuint sz_vec2, nuint sz_vec4, nuint sz_drawvert, nuint sz_drawidx);

            /// <summary>
            /// alloc_func and free_func are native function pointers, and user_data is passed to
            /// both. They replace the allocator for all later allocations, so memory allocated
            /// before the change must not be freed through the new pair.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetAllocatorFunctions@ImGui@@YAXP6APAXIPAX@ZP6AX00@Z0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetAllocatorFunctions(IntPtr alloc_func, IntPtr free_func, IntPtr user_data);

            /// <summary>
            /// Writes the current allocator pointers and user data into the three locations given.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetAllocatorFunctions@ImGui@@YAXPAP6APAXIPAX@ZPAP6AX00@ZPAPAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetAllocatorFunctions(IntPtr* p_alloc_func, IntPtr* p_free_func, IntPtr* p_user_data);

            /// <summary>
            /// Allocates through the current allocator. The block must go back through MemFree, not
            /// through Marshal.FreeHGlobal or any other allocator.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MemAlloc@ImGui@@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr MemAlloc(nuint size);

            /// <summary>
            /// Frees a block obtained from MemAlloc.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MemFree@ImGui@@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void MemFree(IntPtr ptr);

            /// <summary>
            /// Returns the address of native platform state that lives with the current context, so
            /// it must not be freed and is invalid after DestroyContext.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetPlatformIO@ImGui@@YAAAUImGuiPlatformIO@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetPlatformIO();

            /// <summary>
            /// Runs after Render when multiple viewports are on. It creates, updates and removes
            /// platform windows, and RenderPlatformWindowsDefault then draws them.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?UpdatePlatformWindows@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void UpdatePlatformWindows();

            /// <summary>
            /// The two arguments are handed unchanged to the platform and renderer callbacks for
            /// each extra window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?RenderPlatformWindowsDefault@ImGui@@YAXPAX0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void RenderPlatformWindowsDefault(IntPtr platform_render_arg, IntPtr renderer_render_arg);

            /// <summary>
            /// Destroys the platform windows of all viewports, for use before the backend shuts
            /// down.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DestroyPlatformWindows@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void DestroyPlatformWindows();

            /// <summary>
            /// Returns IntPtr.Zero when no viewport has the id.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?FindViewportByID@ImGui@@YAPAUImGuiViewport@@I@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr FindViewportByID(uint id);

            /// <summary>
            /// Looks up a viewport from the platform's window handle, giving IntPtr.Zero when none
            /// matches.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?FindViewportByPlatformHandle@ImGui@@YAPAUImGuiViewport@@PAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr FindViewportByPlatformHandle(IntPtr platform_handle);

            /// <summary>
            /// Maps a key enum value to its index in the legacy key arrays.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetKeyIndex@ImGui@@YAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern int GetKeyIndex(ImGuiKey key);

            // The fuller overloads behind the shorthands of ImGui.Core.cs, and the context and frame calls.
            [DllImport("imgui", EntryPoint = "?Begin@ImGui@@YA_NPBDPA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Begin([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string name, bool* p_open, ImGuiWindowFlags flags);

            /// <summary>
            /// size addresses an ImVec2, where a zero axis fills the remaining space. EndChild is
            /// called whatever the result, unlike with most Begin calls.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginChild@ImGui@@YA_NPBDABUImVec2@@_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginChild([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, IntPtr size, [MarshalAs(UnmanagedType.I1)] bool border, ImGuiWindowFlags flags);

            /// <summary>
            /// The numeric-identity form of BeginChild, kept apart by the _1 suffix.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginChild@ImGui@@YA_NIABUImVec2@@_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginChild_1(uint id, IntPtr size, [MarshalAs(UnmanagedType.I1)] bool border, ImGuiWindowFlags flags);

            /// <summary>
            /// pos and pivot address ImVec2s. A pivot of 0.5, 0.5 centers the window on pos, and 0,
            /// 0 puts its top-left corner there. It applies to the next Begin only.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetNextWindowPos@ImGui@@YAXABUImVec2@@H0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetNextWindowPos(IntPtr pos, ImGuiCond cond, IntPtr pivot);

            /// <summary>
            /// size addresses an ImVec2, and a zero axis sizes the button to its label. The result
            /// is true in the frame of the click.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Button@ImGui@@YA_NPBDABUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Button([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size);

            /// <summary>
            /// Every ImVec2 and ImVec4 argument travels as an address. user_texture_id is an opaque
            /// handle handed to the renderer, and uv0 and uv1 pick the texture corners, so 0,0 and
            /// 1,1 show the whole texture.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Image@ImGui@@YAXPAXABUImVec2@@11ABUImVec4@@2@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Image(IntPtr user_texture_id, IntPtr size, IntPtr uv0, IntPtr uv1, IntPtr tint_col, IntPtr border_col);

            /// <summary>
            /// frame_padding is in pixels, and a negative value uses the style's frame padding.
            /// bg_col and tint_col address ImVec4 colors.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ImageButton@ImGui@@YA_NPAXABUImVec2@@11HABUImVec4@@2@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ImageButton(IntPtr user_texture_id, IntPtr size, IntPtr uv0, IntPtr uv1, int frame_padding, IntPtr bg_col, IntPtr tint_col);

            /// <summary>
            /// fraction is the filled part, so 0.37 shows 37 percent. overlay replaces the default
            /// percentage text when given.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ProgressBar@ImGui@@YAXMABUImVec2@@PBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ProgressBar(float fraction, IntPtr size_arg, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay);

            /// <summary>
            /// EndTable follows only a true result. outer_size addresses an ImVec2, and inner_width
            /// matters with horizontal scrolling.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTable@ImGui@@YA_NPBDHHABUImVec2@@M@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginTable([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, int column, ImGuiTableFlags flags, IntPtr outer_size, float inner_width);

            /// <summary>
            /// p_open, when not null, adds a close button and receives false on a click. EndTabItem
            /// follows only a true result, which means this tab is selected.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTabItem@ImGui@@YA_NPBDPA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginTabItem([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, bool* p_open, ImGuiTabItemFlags flags);

            /// <summary>
            /// Returns the dock space id. size addresses an ImVec2, and window_class may be
            /// IntPtr.Zero.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DockSpace@ImGui@@YAIIABUImVec2@@HPBUImGuiWindowClass@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern uint DockSpace(uint id, IntPtr size, ImGuiDockNodeFlags flags, IntPtr window_class);

            /// <summary>
            /// p_open receives false when the window's close button is clicked; a null pointer
            /// gives a window without one.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowDemoWindow@ImGui@@YAXPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowDemoWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule; the window shows internal state of the current context.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowMetricsWindow@ImGui@@YAXPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowMetricsWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the debug log window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowDebugLogWindow@ImGui@@YAXPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowDebugLogWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the stack tool window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowStackToolWindow@ImGui@@YAXPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowStackToolWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the about window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowAboutWindow@ImGui@@YAXPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowAboutWindow(bool* p_open);

            /// <summary>
            /// IntPtr.Zero makes the context build its own font atlas, and a shared atlas must
            /// outlive every context using it. The new context also becomes current when none was.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CreateContext@ImGui@@YAPAUImGuiContext@@PAUImFontAtlas@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr CreateContext(IntPtr shared_font_atlas);

            /// <summary>
            /// IntPtr.Zero destroys the current context. Addresses from GetIO, GetPlatformIO or
            /// GetDrawListSharedData for that context are invalid afterwards.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DestroyContext@ImGui@@YAXPAUImGuiContext@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void DestroyContext(IntPtr ctx);

            /// <summary>
            /// Returns the current context's IO block as an address. Writes through it, such as
            /// display size or delta time, must happen before NewFrame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetIO@ImGui@@YAAAUImGuiIO@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetIO();

            /// <summary>
            /// Starts a frame. It needs a current context and a built font atlas, and every Begin,
            /// widget and End call sits between it and Render.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?NewFrame@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void NewFrame();

            /// <summary>
            /// Ends the frame and builds the draw data; NewFrame must come before it each frame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Render@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Render();

            /// <summary>
            /// Called after every Begin, whatever Begin returned.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?End@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void End();

            /// <summary>
            /// Called after every BeginChild, whatever it returned.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndChild@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndChild();

            /// <summary>
            /// Called only after a true BeginTable.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTable@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTable();

            /// <summary>
            /// flags is a plain int here, unlike the enum parameters elsewhere, so tab-bar flag
            /// values are cast to int. EndTabBar follows only a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTabBar@ImGui@@YA_NPBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginTabBar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, int flags);

            /// <summary>
            /// Closes a tab bar begun by a true BeginTabBar.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTabBar@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTabBar();

            /// <summary>
            /// Closes a tab item begun by a true BeginTabItem.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTabItem@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTabItem();

            /// <summary>
            /// Returns the shared draw-list data of the current context as an address owned by that
            /// context.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetDrawListSharedData@ImGui@@YAPAUImDrawListSharedData@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetDrawListSharedData();
        }

        /// <summary>
        /// Binds the same functions as __Internal32 under the symbol names a 64-bit build exports.
        /// Here IntPtr and nuint are eight bytes, so the nuint parameters match a 64-bit native
        /// size type. The managed signatures are identical in the two structs, so any edit must be
        /// made to both, or the two bitnesses drift apart without any compile error.
        /// </summary>
        private struct __Internal64
        {
            // Call sites of ImGui.Widgets.cs.
            [DllImport("imgui", EntryPoint = "?SliderScalar@ImGui@@YA_NPEBDHPEAXPEBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool SliderScalar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, IntPtr p_min, IntPtr p_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// Every address must cover the size that data_type implies, 4 bytes for a 32-bit float
            /// and 8 for a double, whatever the pointer width.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SliderScalarN@ImGui@@YA_NPEBDHPEAXHPEBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool SliderScalarN([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, int components, IntPtr p_min, IntPtr p_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// The slider range is v_min to v_max, and format is the printf-style text drawn on the
            /// slider.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?VSliderFloat@ImGui@@YA_NPEBDAEBUImVec2@@PEAMMM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool VSliderFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size, float* v, float v_min, float v_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// Same as the float form with int bounds, so format must suit an int, such as %d.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?VSliderInt@ImGui@@YA_NPEBDAEBUImVec2@@PEAHHH0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool VSliderInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size, int* v, int v_min, int v_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// Argument order follows the 32-bit twin: label, size, data_type, then the three
            /// addresses.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?VSliderScalar@ImGui@@YA_NPEBDAEBUImVec2@@HPEAXPEBX30H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool VSliderScalar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size, ImGuiDataType data_type, IntPtr p_data, IntPtr p_min, IntPtr p_max, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiSliderFlags flags);

            /// <summary>
            /// On a true result, buf holds the new zero-terminated text, which the caller reads
            /// back up to the first zero byte. buf_size travels as eight bytes in this process.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputText@ImGui@@YA_NPEBDPEAD_KHP6AHPEAUImGuiInputTextCallbackData@@@ZPEAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputText([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, sbyte* buf, nuint buf_size, ImGuiInputTextFlags flags, IntPtr callback, IntPtr user_data);

            /// <summary>
            /// The callback receives user_data unchanged; with no callback, both may be
            /// IntPtr.Zero.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputTextMultiline@ImGui@@YA_NPEBDPEAD_KAEBUImVec2@@HP6AHPEAUImGuiInputTextCallbackData@@@ZPEAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputTextMultiline([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, sbyte* buf, nuint buf_size, IntPtr size, ImGuiInputTextFlags flags, IntPtr callback, IntPtr user_data);

            /// <summary>
            /// As InputText with the hint before the buffer arguments; label and hint are separate
            /// strings converted on each call.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputTextWithHint@ImGui@@YA_NPEBD0PEAD_KHP6AHPEAUImGuiInputTextCallbackData@@@ZPEAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputTextWithHint([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string hint, sbyte* buf, nuint buf_size, ImGuiInputTextFlags flags, IntPtr callback, IntPtr user_data);

            /// <summary>
            /// Every argument is required at this level, because the native default arguments do
            /// not carry over to an extern declaration.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat@ImGui@@YA_NPEBDPEAMMM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, float step, float step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// The result is true in the frame either float changed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat2@ImGui@@YA_NPEBDQEAM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// A float[] of length 3 pinned with fixed works as well as a Vector3.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat3@ImGui@@YA_NPEBDQEAM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// Only the address crosses, not a length, so the native side relies on four floats
            /// being there.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputFloat4@ImGui@@YA_NPEBDQEAM0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputFloat4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// With step 1 and step_fast 100, a Ctrl-click on a step button moves the value by 100.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt@ImGui@@YA_NPEBDPEAHHHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, int step, int step_fast, ImGuiInputTextFlags flags);

            /// <summary>
            /// Two ints at v; both must lie in one contiguous block.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt2@ImGui@@YA_NPEBDQEAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, ImGuiInputTextFlags flags);

            /// <summary>
            /// Three ints at v, read and written in place.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt3@ImGui@@YA_NPEBDQEAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, ImGuiInputTextFlags flags);

            /// <summary>
            /// Four ints at v, read and written in place.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputInt4@ImGui@@YA_NPEBDQEAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputInt4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* v, ImGuiInputTextFlags flags);

            /// <summary>
            /// v must address an eight-byte double; a float address would let the native side read
            /// four bytes past it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputDouble@ImGui@@YA_NPEBDPEANNN0H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputDouble([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, double* v, double step, double step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// The result is true in the frame of an edit, and the value at p_data has then been
            /// rewritten.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputScalar@ImGui@@YA_NPEBDHPEAXPEBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputScalar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, IntPtr p_step, IntPtr p_step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// components gives the count of values, so 4 with a 32-bit int type means 16 bytes at
            /// p_data.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?InputScalarN@ImGui@@YA_NPEBDHPEAXHPEBX20H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool InputScalarN([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiDataType data_type, IntPtr p_data, int components, IntPtr p_step, IntPtr p_step_fast, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string format, ImGuiInputTextFlags flags);

            /// <summary>
            /// Three floats at col; a Vector3 holding red, green and blue fits.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorEdit3@ImGui@@YA_NPEBDQEAMH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorEdit3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags);

            /// <summary>
            /// Four floats at col, with alpha last.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorEdit4@ImGui@@YA_NPEBDQEAMH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorEdit4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags);

            /// <summary>
            /// The picker edits the three floats at col in place.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorPicker3@ImGui@@YA_NPEBDQEAMH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorPicker3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags);

            /// <summary>
            /// ref_col is a separate four-float block, only read, or a null pointer.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorPicker4@ImGui@@YA_NPEBDQEAMHPEBM@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorPicker4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* col, ImGuiColorEditFlags flags, float* ref_col);

            /// <summary>
            /// col is read through its address and never written.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ColorButton@ImGui@@YA_NPEBDAEBUImVec4@@HUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ColorButton([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string desc_id, IntPtr col, ImGuiColorEditFlags flags, IntPtr size);

            /// <summary>
            /// Takes no label and returns nothing; it only changes defaults for the widgets that
            /// follow.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetColorEditOptions@ImGui@@YAXH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetColorEditOptions(ImGuiColorEditFlags flags);

            /// <summary>
            /// Each true return needs one TreePop before the enclosing scope ends.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNode@ImGui@@YA_NPEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label);

            /// <summary>
            /// fmt must hold no conversion specifiers, since no arguments follow it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNode@ImGui@@YA_NPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// The identity comes from ptr_id's numeric value; fmt is the shown text.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNode@ImGui@@YA_NPEBXPEBDZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNode(IntPtr ptr_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// args carries a native va_list as one pointer-sized value.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeV@ImGui@@YA_NPEBD0PEAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeV([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// The pointer-identity va_list form; args must match fmt.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeV@ImGui@@YA_NPEBXPEBDPEAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeV(IntPtr ptr_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// flags decide among other things whether a true return pushes the tree.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeEx@ImGui@@YA_NPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeEx([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiTreeNodeFlags flags);

            /// <summary>
            /// Same printf rule for fmt as the other formatted tree calls.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeEx@ImGui@@YA_NPEBDH0ZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeEx([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// ptr_id's value only feeds the identity.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeEx@ImGui@@YA_NPEBXHPEBDZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeEx(IntPtr ptr_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// va_list form; args must match the specifiers in fmt.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeExV@ImGui@@YA_NPEBDH0PEAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeExV([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// Pointer-identity va_list form of TreeNodeEx.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreeNodeExV@ImGui@@YA_NPEBXHPEBDPEAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TreeNodeExV(IntPtr ptr_id, ImGuiTreeNodeFlags flags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// Needs one later TreePop in the same frame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreePush@ImGui@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void TreePush([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id);

            /// <summary>
            /// Pointer-keyed push, also closed by TreePop.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreePush@ImGui@@YAXPEBX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void TreePush(IntPtr ptr_id);

            /// <summary>
            /// Balances one push or one open node.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?TreePop@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void TreePop();

            /// <summary>
            /// The spacing is in pixels and follows the current style.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetTreeNodeToLabelSpacing@ImGui@@YAMXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern float GetTreeNodeToLabelSpacing();

            /// <summary>
            /// No tree push, so no TreePop after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CollapsingHeader@ImGui@@YA_NPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool CollapsingHeader([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, ImGuiTreeNodeFlags flags);

            /// <summary>
            /// A null p_visible gives a header without a close button.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CollapsingHeader@ImGui@@YA_NPEBDPEA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool CollapsingHeader([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, bool* p_visible, ImGuiTreeNodeFlags flags);

            /// <summary>
            /// is_open travels as one byte through the I1 marshaling.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetNextItemOpen@ImGui@@YAX_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetNextItemOpen([MarshalAs(UnmanagedType.I1)] bool is_open, ImGuiCond cond);

            [DllImport("imgui", EntryPoint = "?Selectable@ImGui@@YA_NPEBD_NHAEBUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Selectable([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.I1)] bool selected, ImGuiSelectableFlags flags, IntPtr size);

            /// <summary>
            /// p_selected is rewritten by the native side on a click.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Selectable@ImGui@@YA_NPEBDPEA_NHAEBUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Selectable_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, bool* p_selected, ImGuiSelectableFlags flags, IntPtr size);

            /// <summary>
            /// EndListBox only after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginListBox@ImGui@@YA_NPEBDAEBUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginListBox([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size);

            /// <summary>
            /// Closes a list box begun by a true BeginListBox.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndListBox@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndListBox();

            // LPStr elements: .NET takes no LPUTF8Str array elements, and LPStr is UTF-8 on Unix.
            [DllImport("imgui", EntryPoint = "?ListBox@ImGui@@YA_NPEBDPEAHQEBQEBDHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ListBox([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* current_item, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] items, int items_count, int height_in_items);

            /// <summary>
            /// items_getter is called back with data and each index below items_count; keep its
            /// delegate referenced for the call.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ListBox@ImGui@@YA_NPEBDPEAHP6A_NPEAXHPEAPEBD@Z2HH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ListBox([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, int* current_item, IntPtr items_getter, IntPtr data, int items_count, int height_in_items);

            /// <summary>
            /// stride is in bytes, 4 for packed floats.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotLines@ImGui@@YAXPEBDPEBMHH0MMUImVec2@@H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotLines([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* values, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size, int stride);

            /// <summary>
            /// The callback supplies each value, so no stride is needed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotLines@ImGui@@YAXPEBDP6AMPEAXH@Z1HH0MMUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotLines([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr values_getter, IntPtr data, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size);

            /// <summary>
            /// Array form with byte stride, drawn as bars.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotHistogram@ImGui@@YAXPEBDPEBMHH0MMUImVec2@@H@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotHistogram([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, float* values, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size, int stride);

            /// <summary>
            /// Callback form, drawn as bars.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?PlotHistogram@ImGui@@YAXPEBDP6AMPEAXH@Z1HH0MMUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void PlotHistogram([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr values_getter, IntPtr data, int values_count, int values_offset, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay_text, float scale_min, float scale_max, Vector2 graph_size);

            /// <summary>
            /// The bool travels as one byte.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPEBD_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, [MarshalAs(UnmanagedType.I1)] bool b);

            /// <summary>
            /// Signed int form, kept apart by the _1 suffix.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, int v);

            /// <summary>
            /// Unsigned form, kept apart by the _2 suffix.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPEBDI@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value_2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, uint v);

            /// <summary>
            /// float_format is the printf-style pattern for v.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Value@ImGui@@YAXPEBDM0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Value([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string prefix, float v, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string float_format);

            /// <summary>
            /// Needs a window opened with the menu-bar flag.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginMenuBar@ImGui@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginMenuBar();

            /// <summary>
            /// Only after a true BeginMenuBar.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndMenuBar@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndMenuBar();

            /// <summary>
            /// EndMainMenuBar follows only a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginMainMenuBar@ImGui@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginMainMenuBar();

            /// <summary>
            /// Closes the main menu bar.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndMainMenuBar@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndMainMenuBar();

            /// <summary>
            /// enabled travels as one byte through the I1 marshaling.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginMenu@ImGui@@YA_NPEBD_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginMenu([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.I1)] bool enabled);

            /// <summary>
            /// Only after a true BeginMenu.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndMenu@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndMenu();

            /// <summary>
            /// The result reports the click; selected only draws the check mark.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MenuItem@ImGui@@YA_NPEBD0_N1@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool MenuItem([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string shortcut, [MarshalAs(UnmanagedType.I1)] bool selected, [MarshalAs(UnmanagedType.I1)] bool enabled);

            /// <summary>
            /// The bool at p_selected is flipped on a click.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MenuItem@ImGui@@YA_NPEBD0PEA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool MenuItem_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string shortcut, bool* p_selected, [MarshalAs(UnmanagedType.I1)] bool enabled);

            /// <summary>
            /// Always paired with EndTooltip.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTooltip@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void BeginTooltip();

            /// <summary>
            /// Closes the tooltip opened by BeginTooltip.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTooltip@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTooltip();

            /// <summary>
            /// fmt gets no arguments, so it must hold no conversion specifiers.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetTooltip@ImGui@@YAXPEBDZZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetTooltip([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt);

            /// <summary>
            /// args is a native va_list matching fmt.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetTooltipV@ImGui@@YAXPEBDPEAD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetTooltipV([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string fmt, IntPtr args);

            /// <summary>
            /// EndPopup only after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginPopup@ImGui@@YA_NPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginPopup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiWindowFlags flags);

            /// <summary>
            /// A null p_open gives a modal without a close button.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginPopupModal@ImGui@@YA_NPEBDPEA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginPopupModal([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string name, bool* p_open, ImGuiWindowFlags flags);

            /// <summary>
            /// Closes a popup or modal begun with a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndPopup@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndPopup();

            /// <summary>
            /// str_id must match the BeginPopup call in the same identity scope.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?OpenPopup@ImGui@@YAXPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void OpenPopup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiPopupFlags popup_flags);

            /// <summary>
            /// The identity is passed as a precomputed uint.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?OpenPopup@ImGui@@YAXIH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void OpenPopup_1(uint id, ImGuiPopupFlags popup_flags);

            /// <summary>
            /// Acts on the last submitted item.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?OpenPopupOnItemClick@ImGui@@YAXPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void OpenPopupOnItemClick([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, ImGuiPopupFlags popup_flags);

            /// <summary>
            /// Runs between BeginPopup and EndPopup.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CloseCurrentPopup@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void CloseCurrentPopup();

            // Call sites of ImGui.Core.cs.
            [DllImport("imgui", EntryPoint = "?GetMouseClickedCount@ImGui@@YAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern int GetMouseClickedCount(ImGuiMouseButton button);

            /// <summary>
            /// Both corners travel as addresses of ImVec2 values.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsMouseHoveringRect@ImGui@@YA_NAEBUImVec2@@0_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsMouseHoveringRect(IntPtr r_min, IntPtr r_max, [MarshalAs(UnmanagedType.I1)] bool clip);

            /// <summary>
            /// IntPtr.Zero checks the current mouse position.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsMousePosValid@ImGui@@YA_NPEBUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsMousePosValid(IntPtr mouse_pos);

            /// <summary>
            /// True while any button is held.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsAnyMouseDown@ImGui@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsAnyMouseDown();

            // A by-value ImVec2 result comes back through the hidden buffer passed first.
            [DllImport("imgui", EntryPoint = "?GetMousePos@ImGui@@YA?AUImVec2@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetMousePos(IntPtr @return);

            [DllImport("imgui", EntryPoint = "?GetMousePosOnOpeningCurrentPopup@ImGui@@YA?AUImVec2@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetMousePosOnOpeningCurrentPopup(IntPtr @return);

            /// <summary>
            /// A negative lock_threshold uses the IO drag threshold.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?IsMouseDragging@ImGui@@YA_NHM@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool IsMouseDragging(ImGuiMouseButton button, float lock_threshold);

            [DllImport("imgui", EntryPoint = "?GetMouseDragDelta@ImGui@@YA?AUImVec2@@HM@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetMouseDragDelta(IntPtr @return, ImGuiMouseButton button, float lock_threshold);

            /// <summary>
            /// The next drag delta restarts from the current position.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ResetMouseDragDelta@ImGui@@YAXH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ResetMouseDragDelta(ImGuiMouseButton button);

            /// <summary>
            /// Returns the enum directly from the native int.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetMouseCursor@ImGui@@YAHXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern ImGuiMouseCursor GetMouseCursor();

            /// <summary>
            /// Applies for this frame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetMouseCursor@ImGui@@YAXH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetMouseCursor(ImGuiMouseCursor cursor_type);

            /// <summary>
            /// want_capture_mouse travels as one byte.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetNextFrameWantCaptureMouse@ImGui@@YAX_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetNextFrameWantCaptureMouse([MarshalAs(UnmanagedType.I1)] bool want_capture_mouse);

            /// <summary>
            /// Returns an address, not a string; the caller decodes the text.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetClipboardText@ImGui@@YAPEBDXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetClipboardText();

            /// <summary>
            /// text is converted on each call.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetClipboardText@ImGui@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetClipboardText([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text);

            /// <summary>
            /// The file name is converted like the other strings here.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?LoadIniSettingsFromDisk@ImGui@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void LoadIniSettingsFromDisk([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string ini_filename);

            /// <summary>
            /// ini_size counts UTF-8 bytes, not chars, and is eight bytes wide here.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?LoadIniSettingsFromMemory@ImGui@@YAXPEBD_K@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void LoadIniSettingsFromMemory([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string ini_data, nuint ini_size);

            /// <summary>
            /// Writes the current settings to the named file.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SaveIniSettingsToDisk@ImGui@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SaveIniSettingsToDisk([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string ini_filename);

            /// <summary>
            /// out_ini_size receives the length in bytes and may be null.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SaveIniSettingsToMemory@ImGui@@YAPEBDPEA_K@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr SaveIniSettingsToMemory(nuint* out_ini_size);

            /// <summary>
            /// Shows the codepoints of text for checking its encoding.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DebugTextEncoding@ImGui@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void DebugTextEncoding([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string text);

            /// <summary>
            /// Each size is eight bytes wide here and must match the managed layout sizes.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DebugCheckVersionAndDataLayout@ImGui@@YA_NPEBD_K11111@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool DebugCheckVersionAndDataLayout([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string version_str, nuint sz_io, nuint sz_style, nuint sz_vec2, nuint sz_vec4, nuint sz_drawvert, nuint sz_drawidx);

            /// <summary>
            /// Both pointers replace the allocator for later allocations; user_data goes to each.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetAllocatorFunctions@ImGui@@YAXP6APEAX_KPEAX@ZP6AX11@Z1@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetAllocatorFunctions(IntPtr alloc_func, IntPtr free_func, IntPtr user_data);

            /// <summary>
            /// Writes the current allocator pointers and user data into the three locations.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetAllocatorFunctions@ImGui@@YAXPEAP6APEAX_KPEAX@ZPEAP6AX11@ZPEAPEAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void GetAllocatorFunctions(IntPtr* p_alloc_func, IntPtr* p_free_func, IntPtr* p_user_data);

            /// <summary>
            /// Blocks from here must be freed through MemFree.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MemAlloc@ImGui@@YAPEAX_K@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr MemAlloc(nuint size);

            /// <summary>
            /// Only for blocks from MemAlloc.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?MemFree@ImGui@@YAXPEAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void MemFree(IntPtr ptr);

            /// <summary>
            /// The state belongs to the current context and must not be freed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetPlatformIO@ImGui@@YAAEAUImGuiPlatformIO@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetPlatformIO();

            /// <summary>
            /// Call after Render when multiple viewports are enabled.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?UpdatePlatformWindows@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void UpdatePlatformWindows();

            /// <summary>
            /// Both arguments reach the per-window callbacks unchanged.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?RenderPlatformWindowsDefault@ImGui@@YAXPEAX0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void RenderPlatformWindowsDefault(IntPtr platform_render_arg, IntPtr renderer_render_arg);

            /// <summary>
            /// Removes the platform windows of all viewports.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DestroyPlatformWindows@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void DestroyPlatformWindows();

            /// <summary>
            /// IntPtr.Zero when no viewport matches the id.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?FindViewportByID@ImGui@@YAPEAUImGuiViewport@@I@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr FindViewportByID(uint id);

            /// <summary>
            /// IntPtr.Zero when no viewport has that handle.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?FindViewportByPlatformHandle@ImGui@@YAPEAUImGuiViewport@@PEAX@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr FindViewportByPlatformHandle(IntPtr platform_handle);

            /// <summary>
            /// Maps a key enum value to its legacy index.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetKeyIndex@ImGui@@YAHH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern int GetKeyIndex(ImGuiKey key);

            // The fuller overloads behind the shorthands of ImGui.Core.cs, and the context and frame calls.
            [DllImport("imgui", EntryPoint = "?Begin@ImGui@@YA_NPEBDPEA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Begin([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string name, bool* p_open, ImGuiWindowFlags flags);

            /// <summary>
            /// EndChild is called whatever the result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginChild@ImGui@@YA_NPEBDAEBUImVec2@@_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginChild([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, IntPtr size, [MarshalAs(UnmanagedType.I1)] bool border, ImGuiWindowFlags flags);

            /// <summary>
            /// The uint identity form of BeginChild.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginChild@ImGui@@YA_NIAEBUImVec2@@_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginChild_1(uint id, IntPtr size, [MarshalAs(UnmanagedType.I1)] bool border, ImGuiWindowFlags flags);

            /// <summary>
            /// Applies to the next Begin only.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?SetNextWindowPos@ImGui@@YAXAEBUImVec2@@H0@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void SetNextWindowPos(IntPtr pos, ImGuiCond cond, IntPtr pivot);

            /// <summary>
            /// A zero size axis sizes the button to its label.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Button@ImGui@@YA_NPEBDAEBUImVec2@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool Button([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, IntPtr size);

            /// <summary>
            /// Colors and sizes travel as addresses.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Image@ImGui@@YAXPEAXAEBUImVec2@@11AEBUImVec4@@2@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Image(IntPtr user_texture_id, IntPtr size, IntPtr uv0, IntPtr uv1, IntPtr tint_col, IntPtr border_col);

            /// <summary>
            /// A negative frame_padding uses the style padding.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ImageButton@ImGui@@YA_NPEAXAEBUImVec2@@11HAEBUImVec4@@2@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool ImageButton(IntPtr user_texture_id, IntPtr size, IntPtr uv0, IntPtr uv1, int frame_padding, IntPtr bg_col, IntPtr tint_col);

            /// <summary>
            /// overlay may replace the percentage text.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ProgressBar@ImGui@@YAXMAEBUImVec2@@PEBD@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ProgressBar(float fraction, IntPtr size_arg, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string overlay);

            /// <summary>
            /// EndTable only after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTable@ImGui@@YA_NPEBDHHAEBUImVec2@@M@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginTable([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, int column, ImGuiTableFlags flags, IntPtr outer_size, float inner_width);

            /// <summary>
            /// EndTabItem only after a true result.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTabItem@ImGui@@YA_NPEBDPEA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginTabItem([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string label, bool* p_open, ImGuiTabItemFlags flags);

            /// <summary>
            /// window_class may be IntPtr.Zero.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DockSpace@ImGui@@YAIIAEBUImVec2@@HPEBUImGuiWindowClass@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern uint DockSpace(uint id, IntPtr size, ImGuiDockNodeFlags flags, IntPtr window_class);

            /// <summary>
            /// p_open receives false when the window is closed.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowDemoWindow@ImGui@@YAXPEA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowDemoWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the metrics window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowMetricsWindow@ImGui@@YAXPEA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowMetricsWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the debug log window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowDebugLogWindow@ImGui@@YAXPEA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowDebugLogWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the stack tool window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowStackToolWindow@ImGui@@YAXPEA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowStackToolWindow(bool* p_open);

            /// <summary>
            /// Same p_open rule, for the about window.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?ShowAboutWindow@ImGui@@YAXPEA_N@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void ShowAboutWindow(bool* p_open);

            /// <summary>
            /// IntPtr.Zero gives the context its own font atlas.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?CreateContext@ImGui@@YAPEAUImGuiContext@@PEAUImFontAtlas@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr CreateContext(IntPtr shared_font_atlas);

            /// <summary>
            /// IntPtr.Zero destroys the current context.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?DestroyContext@ImGui@@YAXPEAUImGuiContext@@@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void DestroyContext(IntPtr ctx);

            /// <summary>
            /// Set IO fields through this address before NewFrame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetIO@ImGui@@YAAEAUImGuiIO@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetIO();

            /// <summary>
            /// Starts a frame; Render must close it.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?NewFrame@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void NewFrame();

            /// <summary>
            /// Builds the draw data for the frame started by NewFrame.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?Render@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void Render();

            /// <summary>
            /// Follows every Begin.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?End@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void End();

            /// <summary>
            /// Follows every BeginChild.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndChild@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndChild();

            /// <summary>
            /// Only after a true BeginTable.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTable@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTable();

            /// <summary>
            /// flags is a plain int, so enum values are cast.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?BeginTabBar@ImGui@@YA_NPEBDH@Z", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool BeginTabBar([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CppSharp.Runtime.UTF8Marshaller))] string str_id, int flags);

            /// <summary>
            /// Only after a true BeginTabBar.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTabBar@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTabBar();

            /// <summary>
            /// Only after a true BeginTabItem.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?EndTabItem@ImGui@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern void EndTabItem();

            /// <summary>
            /// The data belongs to the current context.
            /// </summary>
            [DllImport("imgui", EntryPoint = "?GetDrawListSharedData@ImGui@@YAPEAUImDrawListSharedData@@XZ", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr GetDrawListSharedData();
        }
    }
}

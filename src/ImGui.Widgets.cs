/*
 * Bridges managed callers to native widget functions for sliders, text and number inputs, color
 * editors, trees, selectables, list boxes, plots, value labels, menus, tooltips and popups. Each
 * public static method reshapes its arguments for the native call. It pins ref and Span data with
 * fixed, passes struct parameters by the address of the method's own copy, and turns delegates
 * into function pointers. It then calls __Internal64 or __Internal32, chosen by
 * Environment.Is64BitProcess, and hands back the native result unchanged. The wrappers keep no
 * state of their own, so any pairing of Begin/End or Push/Pop calls is tracked on the native side.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DearImGui
{
    public unsafe partial class ImGui
    {
        /// <summary>
        /// p_data, p_min and p_max are raw pointers forwarded as given. Nothing here pins, reads or
        /// checks them, so the caller keeps that memory valid and unmoved for the length of the
        /// call.
        /// </summary>
        public static bool SliderScalar(string label, ImGuiDataType data_type, IntPtr p_data, IntPtr p_min, IntPtr p_max, string format = null, ImGuiSliderFlags flags = ImGuiSliderFlags.None)
        {
            // Environment.Is64BitProcess is fixed for the life of a process, so every call in this
            // class takes the same branch. Only the native entry point differs between the two
            // branches; the arguments are identical.
            var __ret = Environment.Is64BitProcess ? __Internal64.SliderScalar(label, data_type, p_data, p_min, p_max, format, flags) : __Internal32.SliderScalar(label, data_type, p_data, p_min, p_max, format, flags);
            return __ret;
        }

        /// <summary>
        /// components is forwarded without any check against the memory behind p_data, p_min or
        /// p_max. The caller sizes those buffers to match it.
        /// </summary>
        public static bool SliderScalarN(string label, ImGuiDataType data_type, IntPtr p_data, int components, IntPtr p_min, IntPtr p_max, string format = null, ImGuiSliderFlags flags = ImGuiSliderFlags.None)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.SliderScalarN(label, data_type, p_data, components, p_min, p_max, format, flags) : __Internal32.SliderScalarN(label, data_type, p_data, components, p_min, p_max, format, flags);
            return __ret;
        }

        public static bool VSliderFloat(string label, Vector2 size, ref float v, float v_min, float v_max, string format = "%.3f", ImGuiSliderFlags flags = ImGuiSliderFlags.None)
        {
            // size is a by-value parameter, so it lives on this method's stack frame and cannot be
            // moved by the GC. That lets Unsafe.AsPointer take its address without pinning. The
            // pointer refers to this method's copy, so the caller's Vector2 is never written to.
            var __arg1 = new IntPtr(Unsafe.AsPointer(ref size));
            // fixed pins the caller's variable behind the ref, so any value the native slider
            // writes lands directly in the caller's float. The pointer is valid only inside this
            // block.
            fixed (float* __arg2 = &v)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.VSliderFloat(label, __arg1, __arg2, v_min, v_max, format, flags) : __Internal32.VSliderFloat(label, __arg1, __arg2, v_min, v_max, format, flags);
                return __ret;
            }
        }

        public static bool VSliderInt(string label, Vector2 size, ref int v, int v_min, int v_max, string format = "%d", ImGuiSliderFlags flags = ImGuiSliderFlags.None)
        {
            // Same address-of-copy step as in VSliderFloat; the int target v is then pinned the
            // same way.
            var __arg1 = new IntPtr(Unsafe.AsPointer(ref size));
            fixed (int* __arg2 = &v)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.VSliderInt(label, __arg1, __arg2, v_min, v_max, format, flags) : __Internal32.VSliderInt(label, __arg1, __arg2, v_min, v_max, format, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Combines the two patterns: the stack copy of size goes by address, while the three data
        /// pointers are passed untouched as in SliderScalar.
        /// </summary>
        public static bool VSliderScalar(string label, Vector2 size, ImGuiDataType data_type, IntPtr p_data, IntPtr p_min, IntPtr p_max, string format = null, ImGuiSliderFlags flags = ImGuiSliderFlags.None)
        {
            var __arg1 = new IntPtr(Unsafe.AsPointer(ref size));
            var __ret = Environment.Is64BitProcess ? __Internal64.VSliderScalar(label, __arg1, data_type, p_data, p_min, p_max, format, flags) : __Internal32.VSliderScalar(label, __arg1, data_type, p_data, p_min, p_max, format, flags);
            return __ret;
        }

        /// <summary>
        /// The text buffer is caller-owned memory. The wrapper does no copying or string
        /// conversion, so edits made by native code appear in buf itself.
        /// </summary>
        public static bool InputText(string label, char* buf, nuint buf_size, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None, ImGuiInputTextCallback callback = null, IntPtr user_data = default(IntPtr))
        {
            // Only the pointer type changes. The memory is reinterpreted, not converted, and
            // buf_size is forwarded as is rather than derived from any char count.
            var __arg1 = (sbyte*) buf;
            var __arg2 = buf_size;
            // A null callback becomes IntPtr.Zero. Otherwise the delegate is turned into a
            // native-callable pointer. That pointer holds no reference to the delegate, so the
            // caller keeps the delegate reachable while native code may call through it.
            var __arg4 = callback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = Environment.Is64BitProcess ? __Internal64.InputText(label, __arg1, __arg2, flags, __arg4, user_data) : __Internal32.InputText(label, __arg1, __arg2, flags, __arg4, user_data);
            return __ret;
        }

        /// <summary>
        /// Follows the same buffer and callback handling as InputText, and adds a Vector2 size
        /// passed by the address of its stack copy.
        /// </summary>
        public static bool InputTextMultiline(string label, char* buf, nuint buf_size, Vector2 size, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None, ImGuiInputTextCallback callback = null, IntPtr user_data = default(IntPtr))
        {
            var __arg1 = (sbyte*) buf;
            var __arg2 = buf_size;
            // The pointer to size refers to this method's own copy, which stays valid until the
            // native call returns.
            var __arg3 = new IntPtr(Unsafe.AsPointer(ref size));
            var __arg5 = callback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = Environment.Is64BitProcess ? __Internal64.InputTextMultiline(label, __arg1, __arg2, __arg3, flags, __arg5, user_data) : __Internal32.InputTextMultiline(label, __arg1, __arg2, __arg3, flags, __arg5, user_data);
            return __ret;
        }

        /// <summary>
        /// hint is a second managed string forwarded beside label. The buffer, size and callback go
        /// through the same conversions as in InputText, with indices shifted by one.
        /// </summary>
        public static bool InputTextWithHint(string label, string hint, char* buf, nuint buf_size, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None, ImGuiInputTextCallback callback = null, IntPtr user_data = default(IntPtr))
        {
            var __arg2 = (sbyte*) buf;
            var __arg3 = buf_size;
            var __arg5 = callback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = Environment.Is64BitProcess ? __Internal64.InputTextWithHint(label, hint, __arg2, __arg3, flags, __arg5, user_data) : __Internal32.InputTextWithHint(label, hint, __arg2, __arg3, flags, __arg5, user_data);
            return __ret;
        }

        /// <summary>
        /// step and step_fast default to 0.0f and are forwarded as given; this wrapper gives zero
        /// no special meaning. The pinned v receives any edited value.
        /// </summary>
        public static bool InputFloat(string label, ref float v, float step = 0.0f, float step_fast = 0.0f, string format = "%.3f", ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            fixed (float* __arg1 = &v)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputFloat(label, __arg1, step, step_fast, format, flags) : __Internal32.InputFloat(label, __arg1, step, step_fast, format, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Takes a Span so that either a float[] or a stack buffer can be edited in place. Its
        /// length must be exactly 2.
        /// </summary>
        public static bool InputFloat2(string label, Span<float> v, string format = "%.3f", ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            // The length check runs before pinning, so an empty or default span never reaches
            // GetPinnableReference. For example, a float[3] passed here throws
            // ArgumentOutOfRangeException instead of exposing an element the native call is not
            // meant to touch.
            if (v == null || v.Length != 2) throw new System.ArgumentOutOfRangeException("v", "The dimensions of the provided array don't match the required size.");
            // GetPinnableReference yields the first element. fixed then pins the whole backing
            // storage, so native writes update the caller's span elements in order.
            fixed (float* __arg1 = &v.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputFloat2(label, __arg1, format, flags) : __Internal32.InputFloat2(label, __arg1, format, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Same shape as InputFloat2, with the required length raised to 3.
        /// </summary>
        public static bool InputFloat3(string label, Span<float> v, string format = "%.3f", ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            if (v == null || v.Length != 3) throw new System.ArgumentOutOfRangeException("v", "The dimensions of the provided array don't match the required size.");
            fixed (float* __arg1 = &v.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputFloat3(label, __arg1, format, flags) : __Internal32.InputFloat3(label, __arg1, format, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Same shape as InputFloat2, with the required length raised to 4.
        /// </summary>
        public static bool InputFloat4(string label, Span<float> v, string format = "%.3f", ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            if (v == null || v.Length != 4) throw new System.ArgumentOutOfRangeException("v", "The dimensions of the provided array don't match the required size.");
            fixed (float* __arg1 = &v.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputFloat4(label, __arg1, format, flags) : __Internal32.InputFloat4(label, __arg1, format, flags);
                return __ret;
            }
        }

        /// <summary>
        /// The defaults step 1 and step_fast 100 are supplied on the managed side and forwarded
        /// unchanged on each call.
        /// </summary>
        public static bool InputInt(string label, ref int v, int step = 1, int step_fast = 100, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            fixed (int* __arg1 = &v)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputInt(label, __arg1, step, step_fast, flags) : __Internal32.InputInt(label, __arg1, step, step_fast, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Integer counterpart of InputFloat2: the span must hold exactly 2 ints and is pinned for
        /// the call. Unlike the float version, it takes no format parameter.
        /// </summary>
        public static bool InputInt2(string label, Span<int> v, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            if (v == null || v.Length != 2) throw new System.ArgumentOutOfRangeException("v", "The dimensions of the provided array don't match the required size.");
            fixed (int* __arg1 = &v.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputInt2(label, __arg1, flags) : __Internal32.InputInt2(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Same checks as InputInt2, with a required length of 3.
        /// </summary>
        public static bool InputInt3(string label, Span<int> v, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            if (v == null || v.Length != 3) throw new System.ArgumentOutOfRangeException("v", "The dimensions of the provided array don't match the required size.");
            fixed (int* __arg1 = &v.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputInt3(label, __arg1, flags) : __Internal32.InputInt3(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Same checks as InputInt2, with a required length of 4.
        /// </summary>
        public static bool InputInt4(string label, Span<int> v, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            if (v == null || v.Length != 4) throw new System.ArgumentOutOfRangeException("v", "The dimensions of the provided array don't match the required size.");
            fixed (int* __arg1 = &v.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputInt4(label, __arg1, flags) : __Internal32.InputInt4(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Double counterpart of InputFloat. Its default format string is "%.6f" rather than
        /// "%.3f".
        /// </summary>
        public static bool InputDouble(string label, ref double v, double step = 0.0, double step_fast = 0.0, string format = "%.6f", ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            fixed (double* __arg1 = &v)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.InputDouble(label, __arg1, step, step_fast, format, flags) : __Internal32.InputDouble(label, __arg1, step, step_fast, format, flags);
                return __ret;
            }
        }

        /// <summary>
        /// p_step and p_step_fast default to IntPtr.Zero and are forwarded as given alongside the
        /// unpinned p_data.
        /// </summary>
        public static bool InputScalar(string label, ImGuiDataType data_type, IntPtr p_data, IntPtr p_step = default(IntPtr), IntPtr p_step_fast = default(IntPtr), string format = null, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.InputScalar(label, data_type, p_data, p_step, p_step_fast, format, flags) : __Internal32.InputScalar(label, data_type, p_data, p_step, p_step_fast, format, flags);
            return __ret;
        }

        /// <summary>
        /// Multi-component form of InputScalar. As in SliderScalarN, components is not checked
        /// against any buffer here.
        /// </summary>
        public static bool InputScalarN(string label, ImGuiDataType data_type, IntPtr p_data, int components, IntPtr p_step = default(IntPtr), IntPtr p_step_fast = default(IntPtr), string format = null, ImGuiInputTextFlags flags = ImGuiInputTextFlags.None)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.InputScalarN(label, data_type, p_data, components, p_step, p_step_fast, format, flags) : __Internal32.InputScalarN(label, data_type, p_data, components, p_step, p_step_fast, format, flags);
            return __ret;
        }

        /// <summary>
        /// col must hold exactly 3 floats and is pinned, so the edited color is written back into
        /// the caller's span.
        /// </summary>
        public static bool ColorEdit3(string label, Span<float> col, ImGuiColorEditFlags flags = ImGuiColorEditFlags.None)
        {
            if (col == null || col.Length != 3) throw new System.ArgumentOutOfRangeException("col", "The dimensions of the provided array don't match the required size.");
            fixed (float* __arg1 = &col.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.ColorEdit3(label, __arg1, flags) : __Internal32.ColorEdit3(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Same as ColorEdit3, but col must hold exactly 4 floats.
        /// </summary>
        public static bool ColorEdit4(string label, Span<float> col, ImGuiColorEditFlags flags = ImGuiColorEditFlags.None)
        {
            if (col == null || col.Length != 4) throw new System.ArgumentOutOfRangeException("col", "The dimensions of the provided array don't match the required size.");
            fixed (float* __arg1 = &col.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.ColorEdit4(label, __arg1, flags) : __Internal32.ColorEdit4(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Picker counterpart of ColorEdit3, with the same 3-float length rule.
        /// </summary>
        public static bool ColorPicker3(string label, Span<float> col, ImGuiColorEditFlags flags = ImGuiColorEditFlags.None)
        {
            if (col == null || col.Length != 3) throw new System.ArgumentOutOfRangeException("col", "The dimensions of the provided array don't match the required size.");
            fixed (float* __arg1 = &col.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.ColorPicker3(label, __arg1, flags) : __Internal32.ColorPicker3(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// Unlike the other color methods, flags has no default here, and a ref float is required
        /// as well. The length rule on col is still exactly 4.
        /// </summary>
        public static bool ColorPicker4(string label, Span<float> col, ImGuiColorEditFlags flags, ref float ref_col)
        {
            if (col == null || col.Length != 4) throw new System.ArgumentOutOfRangeException("col", "The dimensions of the provided array don't match the required size.");
            fixed (float* __arg1 = &col.GetPinnableReference())
            {
                // The nested fixed keeps both col and ref_col pinned across the native call. Both
                // pointers are valid only inside the inner block.
                fixed (float* __arg3 = &ref_col)
                {
                    var __ret = Environment.Is64BitProcess ? __Internal64.ColorPicker4(label, __arg1, flags, __arg3) : __Internal32.ColorPicker4(label, __arg1, flags, __arg3);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Both col and size are by-value parameters. Each is passed as the address of this
        /// method's own stack copy, so the caller's structs are never written to.
        /// </summary>
        public static bool ColorButton(string desc_id, Vector4 col, ImGuiColorEditFlags flags, Vector2 size)
        {
            var __arg1 = new IntPtr(Unsafe.AsPointer(ref col));
            var __arg3 = new IntPtr(Unsafe.AsPointer(ref size));
            var __ret = Environment.Is64BitProcess ? __Internal64.ColorButton(desc_id, __arg1, flags, __arg3) : __Internal32.ColorButton(desc_id, __arg1, flags, __arg3);
            return __ret;
        }

        /// <summary>
        /// Returns nothing; flags is the only argument and is forwarded unchanged.
        /// </summary>
        public static void SetColorEditOptions(ImGuiColorEditFlags flags)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetColorEditOptions(flags);
            else
                __Internal32.SetColorEditOptions(flags);
        }

        /// <summary>
        /// Plain label overload. It returns the native bool unchanged, so the caller decides what
        /// to do with the result.
        /// </summary>
        public static bool TreeNode(string label)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNode(label) : __Internal32.TreeNode(label);
            return __ret;
        }

        /// <summary>
        /// str_id and fmt go as two separate managed strings. No formatting is applied to fmt on
        /// the managed side.
        /// </summary>
        public static bool TreeNode(string str_id, string fmt)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNode(str_id, fmt) : __Internal32.TreeNode(str_id, fmt);
            return __ret;
        }

        /// <summary>
        /// The IntPtr is forwarded as a value and never dereferenced here.
        /// </summary>
        public static bool TreeNode(IntPtr ptr_id, string fmt)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNode(ptr_id, fmt) : __Internal32.TreeNode(ptr_id, fmt);
            return __ret;
        }

        /// <summary>
        /// args is an opaque pointer passed straight through. Nothing in this wrapper builds or
        /// reads it.
        /// </summary>
        public static bool TreeNodeV(string str_id, string fmt, IntPtr args)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeV(str_id, fmt, args) : __Internal32.TreeNodeV(str_id, fmt, args);
            return __ret;
        }

        public static bool TreeNodeV(IntPtr ptr_id, string fmt, IntPtr args)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeV(ptr_id, fmt, args) : __Internal32.TreeNodeV(ptr_id, fmt, args);
            return __ret;
        }

        /// <summary>
        /// The flags-only overload. The string and IntPtr overloads below add fmt.
        /// </summary>
        public static bool TreeNodeEx(string label, ImGuiTreeNodeFlags flags = ImGuiTreeNodeFlags.None)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeEx(label, flags) : __Internal32.TreeNodeEx(label, flags);
            return __ret;
        }

        public static bool TreeNodeEx(string str_id, ImGuiTreeNodeFlags flags, string fmt)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeEx(str_id, flags, fmt) : __Internal32.TreeNodeEx(str_id, flags, fmt);
            return __ret;
        }

        public static bool TreeNodeEx(IntPtr ptr_id, ImGuiTreeNodeFlags flags, string fmt)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeEx(ptr_id, flags, fmt) : __Internal32.TreeNodeEx(ptr_id, flags, fmt);
            return __ret;
        }

        /// <summary>
        /// The variadic-list form of TreeNodeEx. Like TreeNodeV, it forwards args untouched.
        /// </summary>
        public static bool TreeNodeExV(string str_id, ImGuiTreeNodeFlags flags, string fmt, IntPtr args)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeExV(str_id, flags, fmt, args) : __Internal32.TreeNodeExV(str_id, flags, fmt, args);
            return __ret;
        }

        public static bool TreeNodeExV(IntPtr ptr_id, ImGuiTreeNodeFlags flags, string fmt, IntPtr args)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.TreeNodeExV(ptr_id, flags, fmt, args) : __Internal32.TreeNodeExV(ptr_id, flags, fmt, args);
            return __ret;
        }

        /// <summary>
        /// Returns nothing. Whatever is pushed here is kept in native state, not in this class.
        /// </summary>
        public static void TreePush(string str_id)
        {
            if (Environment.Is64BitProcess)
                __Internal64.TreePush(str_id);
            else
                __Internal32.TreePush(str_id);
        }

        /// <summary>
        /// With no argument, ptr_id is IntPtr.Zero and is forwarded unchanged.
        /// </summary>
        public static void TreePush(IntPtr ptr_id = default(IntPtr))
        {
            if (Environment.Is64BitProcess)
                __Internal64.TreePush(ptr_id);
            else
                __Internal32.TreePush(ptr_id);
        }

        /// <summary>
        /// Takes no arguments, so it acts on whatever the native side currently tracks.
        /// </summary>
        public static void TreePop()
        {
            if (Environment.Is64BitProcess)
                __Internal64.TreePop();
            else
                __Internal32.TreePop();
        }

        /// <summary>
        /// Returns the native float as is. No layout math happens here.
        /// </summary>
        public static float GetTreeNodeToLabelSpacing()
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.GetTreeNodeToLabelSpacing() : __Internal32.GetTreeNodeToLabelSpacing();
            return __ret;
        }

        /// <summary>
        /// The overload without a visibility flag returns the native result directly.
        /// </summary>
        public static bool CollapsingHeader(string label, ImGuiTreeNodeFlags flags = ImGuiTreeNodeFlags.None)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.CollapsingHeader(label, flags) : __Internal32.CollapsingHeader(label, flags);
            return __ret;
        }

        /// <summary>
        /// p_visible is pinned, so any change the native side makes to it shows up in the caller's
        /// bool after the call.
        /// </summary>
        public static bool CollapsingHeader(string label, ref bool p_visible, ImGuiTreeNodeFlags flags = ImGuiTreeNodeFlags.None)
        {
            fixed (bool* __arg1 = &p_visible)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.CollapsingHeader(label, __arg1, flags) : __Internal32.CollapsingHeader(label, __arg1, flags);
                return __ret;
            }
        }

        /// <summary>
        /// cond defaults to ImGuiCond.None and is forwarded unchanged along with is_open.
        /// </summary>
        public static void SetNextItemOpen(bool is_open, ImGuiCond cond = ImGuiCond.None)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetNextItemOpen(is_open, cond);
            else
                __Internal32.SetNextItemOpen(is_open, cond);
        }

        /// <summary>
        /// selected is a plain bool copied into the call. Any state change made natively cannot
        /// flow back to the caller through it.
        /// </summary>
        public static bool Selectable(string label, bool selected, ImGuiSelectableFlags flags, Vector2 size)
        {
            var __arg3 = new IntPtr(Unsafe.AsPointer(ref size));
            var __ret = Environment.Is64BitProcess ? __Internal64.Selectable(label, selected, flags, __arg3) : __Internal32.Selectable(label, selected, flags, __arg3);
            return __ret;
        }

        /// <summary>
        /// This ref overload pins p_selected so native code can toggle the caller's flag. It
        /// reaches a separate entry point, Selectable_1.
        /// </summary>
        public static bool Selectable(string label, ref bool p_selected, ImGuiSelectableFlags flags, Vector2 size)
        {
            fixed (bool* __arg1 = &p_selected)
            {
                var __arg3 = new IntPtr(Unsafe.AsPointer(ref size));
                var __ret = Environment.Is64BitProcess ? __Internal64.Selectable_1(label, __arg1, flags, __arg3) : __Internal32.Selectable_1(label, __arg1, flags, __arg3);
                return __ret;
            }
        }

        /// <summary>
        /// size goes by the address of this method's stack copy. The bool result is forwarded as
        /// is.
        /// </summary>
        public static bool BeginListBox(string label, Vector2 size)
        {
            var __arg1 = new IntPtr(Unsafe.AsPointer(ref size));
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginListBox(label, __arg1) : __Internal32.BeginListBox(label, __arg1);
            return __ret;
        }

        /// <summary>
        /// Returns nothing and takes no arguments.
        /// </summary>
        public static void EndListBox()
        {
            if (Environment.Is64BitProcess)
                __Internal64.EndListBox();
            else
                __Internal32.EndListBox();
        }

        /// <summary>
        /// items_count is forwarded as given and is not taken from items.Length. For example, a
        /// five-element array with items_count 3 sends 3. current_item is pinned so the selected
        /// index is written back.
        /// </summary>
        public static bool ListBox(string label, ref int current_item, string[] items, int items_count, int height_in_items = -1)
        {
            fixed (int* __arg1 = &current_item)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.ListBox(label, __arg1, items, items_count, height_in_items) : __Internal32.ListBox(label, __arg1, items, items_count, height_in_items);
                return __ret;
            }
        }

        /// <summary>
        /// Callback form of ListBox. The getter and data replace the string array, and current_item
        /// is still pinned.
        /// </summary>
        public static bool ListBox(string label, ref int current_item, ImItemsGetterHandler items_getter, IntPtr data, int items_count, int height_in_items = -1)
        {
            fixed (int* __arg1 = &current_item)
            {
                // This conversion sits inside the fixed block, so current_item stays pinned while
                // it runs. A null getter becomes IntPtr.Zero.
                var __arg2 = items_getter == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(items_getter);
                var __ret = Environment.Is64BitProcess ? __Internal64.ListBox(label, __arg1, __arg2, data, items_count, height_in_items) : __Internal32.ListBox(label, __arg1, __arg2, data, items_count, height_in_items);
                return __ret;
            }
        }

        /// <summary>
        /// values is the first of values_count floats, read stride bytes apart. The default stride,
        /// sizeof(float), reads a plain float array element by element. With stride 8
        /// and values_count 10, every other float is taken, and the backing storage must hold 19
        /// floats.
        /// </summary>
        public static void PlotLines(string label, ref float values, int values_count, int values_offset, string overlay_text, float scale_min, float scale_max, Vector2 graph_size, int stride = sizeof(float))
        {
            // Pinning the ref pins the storage it points into. If values is an array element, the
            // whole array stays fixed while native code walks it by stride.
            fixed (float* __arg1 = &values)
            {
                // Here graph_size is passed as a value copy, not as the address of a copy as with
                // the size parameters elsewhere in this class.
                var __arg7 = graph_size;
                if (Environment.Is64BitProcess)
                    __Internal64.PlotLines(label, __arg1, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7, stride);
                else
                    __Internal32.PlotLines(label, __arg1, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7, stride);
            }
        }

        /// <summary>
        /// Callback overload. It takes no stride, and data is an opaque pointer forwarded alongside
        /// the converted getter.
        /// </summary>
        public static void PlotLines(string label, ImValuesGetterHandler values_getter, IntPtr data, int values_count, int values_offset, string overlay_text, float scale_min, float scale_max, Vector2 graph_size)
        {
            // A null getter is sent as IntPtr.Zero. Otherwise the function pointer holds no
            // reference to the delegate, so the caller keeps the delegate alive for the call.
            var __arg1 = values_getter == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(values_getter);
            var __arg7 = graph_size;
            if (Environment.Is64BitProcess)
                __Internal64.PlotLines(label, __arg1, data, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7);
            else
                __Internal32.PlotLines(label, __arg1, data, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7);
        }

        /// <summary>
        /// Mirrors the array form of PlotLines, including the same stride default of sizeof(float),
        /// which is 4, and the same by-value graph_size.
        /// </summary>
        public static void PlotHistogram(string label, ref float values, int values_count, int values_offset, string overlay_text, float scale_min, float scale_max, Vector2 graph_size, int stride = sizeof(float))
        {
            fixed (float* __arg1 = &values)
            {
                var __arg7 = graph_size;
                if (Environment.Is64BitProcess)
                    __Internal64.PlotHistogram(label, __arg1, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7, stride);
                else
                    __Internal32.PlotHistogram(label, __arg1, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7, stride);
            }
        }

        /// <summary>
        /// Mirrors the callback form of PlotLines, with the same null-to-IntPtr.Zero handling for
        /// values_getter.
        /// </summary>
        public static void PlotHistogram(string label, ImValuesGetterHandler values_getter, IntPtr data, int values_count, int values_offset, string overlay_text, float scale_min, float scale_max, Vector2 graph_size)
        {
            var __arg1 = values_getter == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(values_getter);
            var __arg7 = graph_size;
            if (Environment.Is64BitProcess)
                __Internal64.PlotHistogram(label, __arg1, data, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7);
            else
                __Internal32.PlotHistogram(label, __arg1, data, values_count, values_offset, overlay_text, scale_min, scale_max, __arg7);
        }

        /// <summary>
        /// The bool overload calls the internal Value. The int and uint overloads below call
        /// Value_1 and Value_2.
        /// </summary>
        public static void Value(string prefix, bool b)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Value(prefix, b);
            else
                __Internal32.Value(prefix, b);
        }

        public static void Value(string prefix, int v)
        {
            // Routes to Value_1 so that the int form reaches its own native entry point.
            if (Environment.Is64BitProcess)
                __Internal64.Value_1(prefix, v);
            else
                __Internal32.Value_1(prefix, v);
        }

        /// <summary>
        /// Routes to Value_2 so that the uint form reaches its own native entry point.
        /// </summary>
        public static void Value(string prefix, uint v)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Value_2(prefix, v);
            else
                __Internal32.Value_2(prefix, v);
        }

        /// <summary>
        /// float_format defaults to null and is forwarded unchanged. No format is substituted on
        /// the managed side.
        /// </summary>
        public static void Value(string prefix, float v, string float_format = null)
        {
            if (Environment.Is64BitProcess)
                __Internal64.Value(prefix, v, float_format);
            else
                __Internal32.Value(prefix, v, float_format);
        }

        /// <summary>
        /// Returns the native bool unchanged.
        /// </summary>
        public static bool BeginMenuBar()
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginMenuBar() : __Internal32.BeginMenuBar();
            return __ret;
        }

        public static void EndMenuBar()
        {
            if (Environment.Is64BitProcess)
                __Internal64.EndMenuBar();
            else
                __Internal32.EndMenuBar();
        }

        /// <summary>
        /// Same shape as BeginMenuBar: no arguments, and the native bool is returned.
        /// </summary>
        public static bool BeginMainMenuBar()
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginMainMenuBar() : __Internal32.BeginMainMenuBar();
            return __ret;
        }

        public static void EndMainMenuBar()
        {
            if (Environment.Is64BitProcess)
                __Internal64.EndMainMenuBar();
            else
                __Internal32.EndMainMenuBar();
        }

        /// <summary>
        /// enabled defaults to true and is forwarded with label.
        /// </summary>
        public static bool BeginMenu(string label, bool enabled = true)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginMenu(label, enabled) : __Internal32.BeginMenu(label, enabled);
            return __ret;
        }

        public static void EndMenu()
        {
            if (Environment.Is64BitProcess)
                __Internal64.EndMenu();
            else
                __Internal32.EndMenu();
        }

        /// <summary>
        /// selected is copied in by value. The caller learns about activation only through the
        /// returned bool.
        /// </summary>
        public static bool MenuItem(string label, string shortcut = null, bool selected = false, bool enabled = true)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.MenuItem(label, shortcut, selected, enabled) : __Internal32.MenuItem(label, shortcut, selected, enabled);
            return __ret;
        }

        /// <summary>
        /// This ref overload pins p_selected and calls MenuItem_1, so a toggle made natively is
        /// written back to the caller's bool.
        /// </summary>
        public static bool MenuItem(string label, string shortcut, ref bool p_selected, bool enabled = true)
        {
            fixed (bool* __arg2 = &p_selected)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.MenuItem_1(label, shortcut, __arg2, enabled) : __Internal32.MenuItem_1(label, shortcut, __arg2, enabled);
                return __ret;
            }
        }

        /// <summary>
        /// Every BeginTooltip needs a matching EndTooltip.
        /// </summary>
        public static void BeginTooltip()
        {
            if (Environment.Is64BitProcess)
                __Internal64.BeginTooltip();
            else
                __Internal32.BeginTooltip();
        }

        public static void EndTooltip()
        {
            if (Environment.Is64BitProcess)
                __Internal64.EndTooltip();
            else
                __Internal32.EndTooltip();
        }

        /// <summary>
        /// fmt is passed through as a single string. No argument list accompanies it in this
        /// overload.
        /// </summary>
        public static void SetTooltip(string fmt)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetTooltip(fmt);
            else
                __Internal32.SetTooltip(fmt);
        }

        /// <summary>
        /// args is an opaque pointer forwarded untouched, as in TreeNodeV.
        /// </summary>
        public static void SetTooltipV(string fmt, IntPtr args)
        {
            if (Environment.Is64BitProcess)
                __Internal64.SetTooltipV(fmt, args);
            else
                __Internal32.SetTooltipV(fmt, args);
        }

        /// <summary>
        /// flags defaults to ImGuiWindowFlags.None and is forwarded with str_id.
        /// </summary>
        public static bool BeginPopup(string str_id, ImGuiWindowFlags flags = ImGuiWindowFlags.None)
        {
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginPopup(str_id, flags) : __Internal32.BeginPopup(str_id, flags);
            return __ret;
        }

        /// <summary>
        /// p_open is pinned for the call, so a close made natively clears the caller's bool.
        /// </summary>
        public static bool BeginPopupModal(string name, ref bool p_open, ImGuiWindowFlags flags = ImGuiWindowFlags.None)
        {
            fixed (bool* __arg1 = &p_open)
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.BeginPopupModal(name, __arg1, flags) : __Internal32.BeginPopupModal(name, __arg1, flags);
                return __ret;
            }
        }

        public static void EndPopup()
        {
            if (Environment.Is64BitProcess)
                __Internal64.EndPopup();
            else
                __Internal32.EndPopup();
        }

        /// <summary>
        /// The string-id overload. The uint overload below calls OpenPopup_1 instead.
        /// </summary>
        public static void OpenPopup(string str_id, ImGuiPopupFlags popup_flags = ImGuiPopupFlags.None)
        {
            if (Environment.Is64BitProcess)
                __Internal64.OpenPopup(str_id, popup_flags);
            else
                __Internal32.OpenPopup(str_id, popup_flags);
        }

        /// <summary>
        /// Routes to OpenPopup_1 so that the numeric id reaches its own native entry point.
        /// </summary>
        public static void OpenPopup(uint id, ImGuiPopupFlags popup_flags = ImGuiPopupFlags.None)
        {
            if (Environment.Is64BitProcess)
                __Internal64.OpenPopup_1(id, popup_flags);
            else
                __Internal32.OpenPopup_1(id, popup_flags);
        }

        /// <summary>
        /// str_id defaults to null and popup_flags to MouseButtonRight. Both are forwarded
        /// unchanged.
        /// </summary>
        public static void OpenPopupOnItemClick(string str_id = null, ImGuiPopupFlags popup_flags = ImGuiPopupFlags.MouseButtonRight)
        {
            if (Environment.Is64BitProcess)
                __Internal64.OpenPopupOnItemClick(str_id, popup_flags);
            else
                __Internal32.OpenPopupOnItemClick(str_id, popup_flags);
        }

        /// <summary>
        /// Takes no arguments, so it acts only on the current native state.
        /// </summary>
        public static void CloseCurrentPopup()
        {
            if (Environment.Is64BitProcess)
                __Internal64.CloseCurrentPopup();
            else
                __Internal32.CloseCurrentPopup();
        }
    }
}

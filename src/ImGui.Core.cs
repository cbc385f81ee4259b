/*
 * Exposes native Dear ImGui functions as static methods of the partial ImGui class. Every method
 * that reaches native code checks Environment.Is64BitProcess on each call and sends the call to
 * __Internal64 or __Internal32, so the two entry point sets must keep the same signatures. Struct
 * arguments go down as addresses of the method's own copies, ref arguments are pinned with fixed,
 * and native text coming back is decoded from UTF-8. Native objects coming back are wrapped
 * through __GetOrCreateInstance. Short overloads fill in default values and forward to the longer
 * ones, and the static constructor loads the "imgui" image before any member can run.
 */
using System;
using System.Numerics;
using CppSharp;

namespace DearImGui
{
    public unsafe partial class ImGui
    {
        #region Input Utilities

        /// <summary>
        /// The button goes down by value and the native int comes back unchanged; this one-line
        /// shape is shared by the plain getters in this region.
        /// </summary>
        public static int GetMouseClickedCount(global::DearImGui.ImGuiMouseButton button)
        {
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetMouseClickedCount(button) : __Internal32.GetMouseClickedCount(button);
            return __ret;
        }

        public static bool IsMouseHoveringRect(global::System.Numerics.Vector2 r_min, global::System.Numerics.Vector2 r_max, bool clip= true)
        {
            // r_min and r_max are this method's by-value copies on its own stack, so taking their
            // addresses needs no fixed block; those addresses stay valid only until the method
            // returns, which covers the native call.
            var __arg0 = new global::System.IntPtr(&r_min);
            var __arg1 = new global::System.IntPtr(&r_max);
            // clip defaults to true and is passed as given, and the native bool is returned
            // without change.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.IsMouseHoveringRect(__arg0, __arg1, clip) : __Internal32.IsMouseHoveringRect(__arg0, __arg1, clip);
            return __ret;
        }

        public static bool IsMousePosValid(ref global::System.Numerics.Vector2 mouse_pos)
        {
            // mouse_pos is a ref and may point into a heap object such as an array element or a
            // field, so fixed pins it; the native side gets only its address, valid while the
            // fixed block runs.
            fixed (global::System.Numerics.Vector2* __mouse_pos1 = &mouse_pos)
            {
                var __arg0 = new global::System.IntPtr(__mouse_pos1);
                var __ret = global::System.Environment.Is64BitProcess ? __Internal64.IsMousePosValid(__arg0) : __Internal32.IsMousePosValid(__arg0);
                return __ret;
            }
        }

        public static bool IsAnyMouseDown()
        {
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.IsAnyMouseDown() : __Internal32.IsAnyMouseDown();
            return __ret;
        }

        public static global::System.Numerics.Vector2 GetMousePos()
        {
            // The native function hands its Vector2 back by writing through a pointer rather than
            // as a return value, so a zeroed local is made here and its address passed down.
            var __ret = new global::System.Numerics.Vector2();
            if (global::System.Environment.Is64BitProcess)
                __Internal64.GetMousePos(new IntPtr(&__ret));
            else
                __Internal32.GetMousePos(new IntPtr(&__ret));
            return __ret;
        }

        public static global::System.Numerics.Vector2 GetMousePosOnOpeningCurrentPopup()
        {
            // Uses the same out-pointer pattern as GetMousePos: the native side fills the local
            // whose address it is given, and that local is returned.
            var __ret = new global::System.Numerics.Vector2();
            if (global::System.Environment.Is64BitProcess)
                __Internal64.GetMousePosOnOpeningCurrentPopup(new IntPtr(&__ret));
            else
                __Internal32.GetMousePosOnOpeningCurrentPopup(new IntPtr(&__ret));
            return __ret;
        }

        /// <summary>
        /// lock_threshold defaults to -1.0f and is passed unchanged; GetMouseDragDelta uses the
        /// same default, so if one changes the other should change with it.
        /// </summary>
        public static bool IsMouseDragging(global::DearImGui.ImGuiMouseButton button, float lock_threshold= -1.0f)
        {
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.IsMouseDragging(button, lock_threshold) : __Internal32.IsMouseDragging(button, lock_threshold);
            return __ret;
        }

        public static global::System.Numerics.Vector2 GetMouseDragDelta(global::DearImGui.ImGuiMouseButton button = global::DearImGui.ImGuiMouseButton.Left, float lock_threshold = -1.0f)
        {
            // The native parameter order puts the result pointer first, then button and
            // lock_threshold, which is why the address of the local leads the argument list.
            var __ret = new global::System.Numerics.Vector2();
            if (global::System.Environment.Is64BitProcess)
                __Internal64.GetMouseDragDelta(new IntPtr(&__ret), button, lock_threshold);
            else
                __Internal32.GetMouseDragDelta(new IntPtr(&__ret), button, lock_threshold);
            return __ret;
        }

        /// <summary>
        /// button defaults to Left, the same default as GetMouseDragDelta, so the parameterless
        /// calls of the two methods refer to the same button.
        /// </summary>
        public static void ResetMouseDragDelta(global::DearImGui.ImGuiMouseButton button = global::DearImGui.ImGuiMouseButton.Left)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.ResetMouseDragDelta(button);
            else
                __Internal32.ResetMouseDragDelta(button);
        }

        public static global::DearImGui.ImGuiMouseCursor GetMouseCursor()
        {
            // The cursor enum value is returned exactly as the native side gives it.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetMouseCursor() : __Internal32.GetMouseCursor();
            return __ret;
        }

        public static void SetMouseCursor(global::DearImGui.ImGuiMouseCursor cursor_type)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.SetMouseCursor(cursor_type);
            else
                __Internal32.SetMouseCursor(cursor_type);
        }

        /// <summary>
        /// The flag goes down by value; nothing is returned or checked here.
        /// </summary>
        public static void SetNextFrameWantCaptureMouse(bool want_capture_mouse)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.SetNextFrameWantCaptureMouse(want_capture_mouse);
            else
                __Internal32.SetNextFrameWantCaptureMouse(want_capture_mouse);
        }

        #endregion

        #region Miscellaneous Utilities

        public static string GetClipboardText()
        {
            // The native side returns a pointer to UTF-8 text; MarshalUtil.GetString decodes it
            // with Encoding.UTF8 into a managed string, so the returned value no longer refers to
            // native memory.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetClipboardText() : __Internal32.GetClipboardText();
            return global::CppSharp.Runtime.MarshalUtil.GetString(global::System.Text.Encoding.UTF8, __ret);
        }

        public static void SetClipboardText(string text)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.SetClipboardText(text);
            else
                __Internal32.SetClipboardText(text);
        }

        public static void LoadIniSettingsFromDisk(string ini_filename)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.LoadIniSettingsFromDisk(ini_filename);
            else
                __Internal32.LoadIniSettingsFromDisk(ini_filename);
        }

        public static void LoadIniSettingsFromMemory(string ini_data, nuint ini_size = default(nuint))
        {
            // ini_size defaults to zero; both it and ini_data go to the native call unchanged,
            // with the size as a separate argument from the text.
            var __arg1 = ini_size;
            if (global::System.Environment.Is64BitProcess)
                __Internal64.LoadIniSettingsFromMemory(ini_data, __arg1);
            else
                __Internal32.LoadIniSettingsFromMemory(ini_data, __arg1);
        }

        public static void SaveIniSettingsToDisk(string ini_filename)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.SaveIniSettingsToDisk(ini_filename);
            else
                __Internal32.SaveIniSettingsToDisk(ini_filename);
        }

        public static string SaveIniSettingsToMemory(ref nuint out_ini_size)
        {
            // out_ini_size is pinned so the native call can write the size of the saved text into
            // the caller's variable through __out_ini_size0.
            fixed (nuint* __out_ini_size0 = &out_ini_size)
            {
                var __arg0 = __out_ini_size0;
                var __ret = global::System.Environment.Is64BitProcess ? __Internal64.SaveIniSettingsToMemory(__arg0) : __Internal32.SaveIniSettingsToMemory(__arg0);
                // The returned text pointer is decoded into a managed string while still inside
                // the fixed block, so the caller gets both the string and the size written into
                // out_ini_size.
                return global::CppSharp.Runtime.MarshalUtil.GetString(global::System.Text.Encoding.UTF8, __ret);
            }
        }

        public static void DebugTextEncoding(string text)
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.DebugTextEncoding(text);
            else
                __Internal32.DebugTextEncoding(text);
        }

        public static bool DebugCheckVersionAndDataLayout(string version_str, nuint sz_io, nuint sz_style, nuint sz_vec2, nuint sz_vec4, nuint sz_drawvert, nuint sz_drawidx)
        {
            // All six sizes share the type nuint, so swapping two of them would still compile;
            // they must stay in the declared order io, style, vec2, vec4, drawvert, drawidx.
            var __arg1 = sz_io;
            var __arg2 = sz_style;
            var __arg3 = sz_vec2;
            var __arg4 = sz_vec4;
            var __arg5 = sz_drawvert;
            var __arg6 = sz_drawidx;
            // version_str goes first, followed by the six sizes, and the native bool result is
            // returned as is.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.DebugCheckVersionAndDataLayout(version_str, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6) : __Internal32.DebugCheckVersionAndDataLayout(version_str, __arg1, __arg2, __arg3, __arg4, __arg5, __arg6);
            return __ret;
        }

        public static void SetAllocatorFunctions(global::DearImGui.ImGuiMemAllocFunc alloc_func, global::DearImGui.ImGuiMemFreeFunc free_func, IntPtr user_data= default(IntPtr))
        {
            // Marshal.GetFunctionPointerForDelegate turns each delegate into a native function
            // pointer, and a null delegate becomes a zero pointer. The pointer does not keep the
            // delegate alive, so the caller must hold references to both delegates for as long as
            // the native side may call them.
            var __arg0 = alloc_func == null ? global::System.IntPtr.Zero : global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(alloc_func);
            var __arg1 = free_func == null ? global::System.IntPtr.Zero : global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(free_func);
            if (global::System.Environment.Is64BitProcess)
                __Internal64.SetAllocatorFunctions(__arg0, __arg1, user_data);
            else
                __Internal32.SetAllocatorFunctions(__arg0, __arg1, user_data);
        }

        /// <summary>
        /// The native side writes the current function pointers into two locals, which come back
        /// as delegates (the caller's own ones when it set them, else wrappers of the native
        /// functions; a zero pointer as null). p_user_data is passed straight through without
        /// pinning, so it must point to memory that will not move during the call.
        /// </summary>
        public static void GetAllocatorFunctions(out global::DearImGui.ImGuiMemAllocFunc p_alloc_func, out global::DearImGui.ImGuiMemFreeFunc p_free_func, IntPtr* p_user_data)
        {
            // Both locals start at zero, so a slot that the native call leaves untouched comes
            // back as a null delegate in the checks below.
            var __arg0 = global::System.IntPtr.Zero;
            var __arg1 = global::System.IntPtr.Zero;
            var __arg2 = p_user_data;
            if (global::System.Environment.Is64BitProcess)
                __Internal64.GetAllocatorFunctions(&__arg0, &__arg1, __arg2);
            else
                __Internal32.GetAllocatorFunctions(&__arg0, &__arg1, __arg2);
            // Marshal.GetDelegateForFunctionPointer is called only for a non-zero pointer, since
            // it rejects a zero one; zero maps to null instead.
            p_alloc_func = __arg0 == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::DearImGui.ImGuiMemAllocFunc>(__arg0);
            p_free_func = __arg1 == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::DearImGui.ImGuiMemFreeFunc>(__arg1);
        }

        public static IntPtr MemAlloc(nuint size)
        {
            var __arg0 = size;
            // size goes down unchanged and the native pointer is returned as an IntPtr; nothing in
            // managed code tracks the returned block.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.MemAlloc(__arg0) : __Internal32.MemAlloc(__arg0);
            return __ret;
        }

        public static void MemFree(IntPtr ptr)
        {
            // ptr goes down unchanged; this method performs no check on it.
            if (global::System.Environment.Is64BitProcess)
                __Internal64.MemFree(ptr);
            else
                __Internal32.MemFree(ptr);
        }

        #endregion

        #region Viewports

        public static global::DearImGui.ImGuiPlatformIO GetPlatformIO()
        {
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetPlatformIO() : __Internal32.GetPlatformIO();
            // The native pointer is wrapped by ImGuiPlatformIO.__GetOrCreateInstance with two
            // false arguments, the same call shape used by GetIO, the viewport finders and
            // GetDrawListSharedData.
            var __result0 = global::DearImGui.ImGuiPlatformIO.__GetOrCreateInstance(__ret, false, false);

            return __result0;
        }

        public static void UpdatePlatformWindows()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.UpdatePlatformWindows();
            else
                __Internal32.UpdatePlatformWindows();
        }

        public static void RenderPlatformWindowsDefault(IntPtr platform_render_arg= default(IntPtr), IntPtr renderer_render_arg= default(IntPtr))
        {
            // Both render arguments default to zero pointers and reach the native call unchanged.
            if (global::System.Environment.Is64BitProcess)
                __Internal64.RenderPlatformWindowsDefault(platform_render_arg, renderer_render_arg);
            else
                __Internal32.RenderPlatformWindowsDefault(platform_render_arg, renderer_render_arg);
        }

        public static void DestroyPlatformWindows()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.DestroyPlatformWindows();
            else
                __Internal32.DestroyPlatformWindows();
        }

        public static global::DearImGui.ImGuiViewport FindViewportByID(uint id)
        {
            // The id goes down by value and the native viewport pointer is wrapped through
            // ImGuiViewport.__GetOrCreateInstance.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.FindViewportByID(id) : __Internal32.FindViewportByID(id);
            var __result0 = global::DearImGui.ImGuiViewport.__GetOrCreateInstance(__ret, false, false);

            return __result0;
        }

        public static global::DearImGui.ImGuiViewport FindViewportByPlatformHandle(System.IntPtr platform_handle)
        {
            // platform_handle is passed as a plain IntPtr, and the result is wrapped the same way
            // as in FindViewportByID.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.FindViewportByPlatformHandle(platform_handle) : __Internal32.FindViewportByPlatformHandle(platform_handle);
            var __result0 = global::DearImGui.ImGuiViewport.__GetOrCreateInstance(__ret, false, false);

            return __result0;
        }

        #endregion

        public static int GetKeyIndex(global::DearImGui.ImGuiKey key)
        {
            // key goes down by value and the native int is returned unchanged.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetKeyIndex(key) : __Internal32.GetKeyIndex(key);
            return __ret;
        }

        /// <summary>
        /// The Show*Window and Begin shorthands each pass a local p_open set to false. Any value
        /// written back to it is dropped. The BeginPopupModal and BeginTabItem shorthands pass no
        /// p_open at all (see them below).
        /// </summary>
        public static void ShowDemoWindow()
        {
            var p_open = false;
            ShowDemoWindow(ref p_open);
        }

        public static void ShowMetricsWindow()
        {
            var p_open = false;
            ShowMetricsWindow(ref p_open);
        }

        public static void ShowDebugLogWindow()
        {
            var p_open = false;
            ShowDebugLogWindow(ref p_open);
        }

        public static void ShowStackToolWindow()
        {
            var p_open = false;
            ShowStackToolWindow(ref p_open);
        }

        public static void ShowAboutWindow()
        {
            var p_open = false;
            ShowAboutWindow(ref p_open);
        }

        public static bool Begin(string name)
        {
            var p_open = false;
            return Begin(name, ref p_open, ImGuiWindowFlags.None);
        }

        public static bool BeginChild(string str_id)
        {
            // new Vector2(0) sets both components to 0, so size is (0,0); border false and flags
            // None complete the four arguments of the string overload below.
            var size = new global::System.Numerics.Vector2(0);
            var border = false;
            var window_flags = global::DearImGui.ImGuiWindowFlags.None;
            return BeginChild(str_id, size, border, window_flags);
        }

        public static bool BeginChild(uint id)
        {
            // Uses the same defaults as the string-id shorthand but forwards to the uint overload,
            // which reaches the native BeginChild_1 entry.
            var size = new global::System.Numerics.Vector2(0);
            var border = false;
            var window_flags = global::DearImGui.ImGuiWindowFlags.None;
            return BeginChild(id, size, border, window_flags);
        }

        public static void SetNextWindowPos(global::System.Numerics.Vector2 pos, global::DearImGui.ImGuiCond cond = global::DearImGui.ImGuiCond.None)
        {
            // pivot is (0,0); cond keeps the caller's value or defaults to None, and both go to
            // the three-argument overload.
            var pivot = new global::System.Numerics.Vector2(0);
            SetNextWindowPos(pos, cond, pivot);
        }

        public static bool Button(string label)
        {
            // size (0,0) is passed to the two-argument Button, which sends its address down.
            var size = new global::System.Numerics.Vector2(0);
            return Button(label, size);
        }

        public static void Image(IntPtr user_texture_id, global::System.Numerics.Vector2 size)
        {
            // uv0 (0,0) and uv1 (1,1) span the whole texture, tint (1,1,1,1) is opaque white, and
            // border (0,0,0,0) has alpha 0. The shorter overloads below fill in only the trailing
            // arguments not given, always with these same values.
            var uv0 = new global::System.Numerics.Vector2(0, 0);
            var uv1 = new global::System.Numerics.Vector2(1, 1);
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            var border_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            Image(user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        public static void Image(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0)
        {
            var uv1 = new global::System.Numerics.Vector2(1, 1);
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            var border_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            Image(user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        public static void Image(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0, global::System.Numerics.Vector2 uv1)
        {
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            var border_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            Image(user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        public static void Image(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0, global::System.Numerics.Vector2 uv1, global::System.Numerics.Vector4 tint_col)
        {
            var border_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            Image(user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        public static bool ImageButton(IntPtr user_texture_id, global::System.Numerics.Vector2 size)
        {
            // ImageButton uses the same uv and tint defaults as Image, plus frame_padding -1 and
            // bg_col (0,0,0,0). Its argument order differs from Image: frame_padding sits between
            // uv1 and the colours, and the background comes before the tint.
            var uv0 = new global::System.Numerics.Vector2(0, 0);
            var uv1 = new global::System.Numerics.Vector2(1, 1);
            var frame_padding = -1;
            var bg_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            return ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
        }

        public static bool ImageButton(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0)
        {
            var uv1 = new global::System.Numerics.Vector2(1, 1);
            var frame_padding = -1;
            var bg_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            return ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
        }

        /// <summary>
        /// frame_padding also has -1 as a C# default here, so this overload also serves calls with
        /// four arguments; the two overloads above set -1 explicitly.
        /// </summary>
        public static bool ImageButton(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0, global::System.Numerics.Vector2 uv1, int frame_padding = -1)
        {
            var bg_col = new global::System.Numerics.Vector4(0, 0, 0, 0);
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            return ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
        }

        public static bool ImageButton(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0, global::System.Numerics.Vector2 uv1, int frame_padding, global::System.Numerics.Vector4 bg_col)
        {
            // Only tint_col is filled in, as (1,1,1,1); every other argument comes from the
            // caller.
            var tint_col = new global::System.Numerics.Vector4(1, 1, 1, 1);
            return ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
        }

        public static void ProgressBar(float fraction)
        {
            // size_arg is (-1.1754944E-38f, 0) and overlay is null; both go unchanged to the
            // three-argument ProgressBar, which passes size_arg by address.
            var size_arg = new global::System.Numerics.Vector2(-1.1754944E-38f, 0);
            string overlay = null;
            ProgressBar(fraction, size_arg, overlay);
        }

        public static unsafe bool InputTextMultiline(string label, char* buf, nuint buf_size)
        {
            // size (0,0), flags None, a null callback and zero user_data fill the four trailing
            // arguments, while buf and buf_size pass through as given.
            var size = new global::System.Numerics.Vector2(0);
            var flags = global::DearImGui.ImGuiInputTextFlags.None;
            var callback = default(ImGuiInputTextCallback);
            var user_data = default(IntPtr);
            return InputTextMultiline(label, buf, buf_size, size, flags, callback, user_data);
        }

        public static bool ColorPicker4(string label, Span<float> col, global::DearImGui.ImGuiColorEditFlags flags = global::DearImGui.ImGuiColorEditFlags.None)
        {
            // No reference colour: ref_col goes down as a null pointer, which the native side
            // reads as "none" (it reads four floats from any other).
            if (col == null || col.Length != 4) throw new System.ArgumentOutOfRangeException("col", "The dimensions of the provided array don't match the required size.");
            // GetPinnableReference yields the span's first element and fixed pins it, so the
            // native picker works on the caller's four floats in place. For example, a float[4] of
            // {1,0,0,1} passes the length check, while a float[3] throws before anything is
            // pinned.
            fixed (float* __arg1 = &col.GetPinnableReference())
            {
                var __ret = Environment.Is64BitProcess ? __Internal64.ColorPicker4(label, __arg1, flags, null) : __Internal32.ColorPicker4(label, __arg1, flags, null);
                return __ret;
            }
        }

        public static bool ColorButton(string desc_id, global::System.Numerics.Vector4 col, global::DearImGui.ImGuiColorEditFlags flags = global::DearImGui.ImGuiColorEditFlags.None)
        {
            // size (0,0) is added; desc_id, col and flags pass through as given.
            var size = new global::System.Numerics.Vector2(0);
            return ColorButton(desc_id, col, flags, size);
        }

        public static bool Selectable(string label, bool selected = false, global::DearImGui.ImGuiSelectableFlags flags = global::DearImGui.ImGuiSelectableFlags.None)
        {
            // size (0,0) is added and selected goes by value, so nothing the called overload does
            // can change the caller's flag.
            var size = new global::System.Numerics.Vector2(0);
            return Selectable(label, selected, flags, size);
        }

        public static bool Selectable(string label, ref bool p_selected, global::DearImGui.ImGuiSelectableFlags flags = global::DearImGui.ImGuiSelectableFlags.None)
        {
            // p_selected is forwarded by reference, so any write to it by the called overload
            // changes the caller's variable.
            var size = new global::System.Numerics.Vector2(0);
            return Selectable(label, ref p_selected, flags, size);
        }

        public static bool BeginListBox(string label)
        {
            // size (0,0) is the only argument added.
            var size = new global::System.Numerics.Vector2(0);
            return BeginListBox(label, size);
        }

        /// <summary>
        /// scale_min and scale_max default to float.MaxValue in all four Plot overloads here, so
        /// keep them in step if one changes.
        /// </summary>
        public static void PlotLines(string label, ref float values, int values_count, int values_offset = 0, string overlay_text = null, float scale_min = float.MaxValue, float scale_max = float.MaxValue)
        {
            var graph_size = new Vector2(0);
            // stride is sizeof(float), that is 4 bytes, which matches floats stored back to back
            // from values. With a float[] passed as ref arr[0] and values_count 3, the elements
            // sit at byte offsets 0, 4 and 8.
            var stride = sizeof(float);
            PlotLines(label, ref values, values_count, values_offset, overlay_text, scale_min, scale_max, graph_size, stride);
        }

        public static void PlotLines(string label, ImValuesGetterHandler values_getter, IntPtr data, int values_count, int values_offset = 0, string overlay_text = null, float scale_min = float.MaxValue, float scale_max = float.MaxValue)
        {
            // The getter overload has no stride, because values come from values_getter together
            // with data; only graph_size (0,0) is added.
            var graph_size = new Vector2(0);
            PlotLines(label, values_getter, data, values_count, values_offset, overlay_text, scale_min, scale_max, graph_size);
        }

        public static void PlotHistogram(string label, ref float values, int values_count, int values_offset = 0, string overlay_text = null, float scale_min = float.MaxValue, float scale_max = float.MaxValue)
        {
            var graph_size = new Vector2(0);
            // Uses the same 4-byte stride and (0,0) graph_size as the PlotLines array overload, so
            // both overloads read the array the same way.
            var stride = sizeof(float);
            PlotHistogram(label, ref values, values_count, values_offset, overlay_text, scale_min, scale_max, graph_size, stride);
        }

        public static void PlotHistogram(string label, ImValuesGetterHandler values_getter, IntPtr data, int values_count, int values_offset = 0, string overlay_text = null, float scale_min = float.MaxValue, float scale_max = float.MaxValue)
        {
            var graph_size = new Vector2(0);
            // Like the PlotLines getter overload, it adds only graph_size (0,0).
            PlotHistogram(label, values_getter, data, values_count, values_offset, overlay_text, scale_min, scale_max, graph_size);
        }

        public static bool BeginPopupModal(string name)
        {
            // A null p_open: the modal has no close button, and nothing closes it but the popup
            // calls. (A p_open that is false would tell the library that it is closed.)
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginPopupModal(name, null, ImGuiWindowFlags.None) : __Internal32.BeginPopupModal(name, null, ImGuiWindowFlags.None);
            return __ret;
        }

        public static bool BeginTable(string str_id, int column, ImGuiTableFlags flags = ImGuiTableFlags.None)
        {
            // outer_size (0,0) and inner_width 0 are added, while flags keeps the caller's value;
            // the five-argument BeginTable passes outer_size by address.
            var outer_size = new global::System.Numerics.Vector2(0);
            var inner_width = 0f;
            return BeginTable(str_id, column, flags, outer_size, inner_width);
        }

        public static bool BeginTabItem(string label)
        {
            // A null p_open: the tab has no close button and is never closed. (A p_open that is
            // false would tell the library that the tab is closed.)
            var __ret = Environment.Is64BitProcess ? __Internal64.BeginTabItem(label, null, ImGuiTabItemFlags.None) : __Internal32.BeginTabItem(label, null, ImGuiTabItemFlags.None);
            return __ret;
        }

        public static uint DockSpace(uint id)
        {
            var size = new global::System.Numerics.Vector2(0);
            // The cast gives null a type, so the call binds to the four-argument DockSpace taking
            // a window class; size is (0,0) and flags are None.
            return DockSpace(id, size, global::DearImGui.ImGuiDockNodeFlags.None, (global::DearImGui.ImGuiWindowClass)null);
        }

        #region Windows, widgets and frame

        public static void ShowDemoWindow(ref bool p_open)
        {
            // p_open is pinned for the call: the native side writes false into it when the
            // window's close button is clicked.
            fixed (bool* __arg0 = &p_open)
            {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ShowDemoWindow(__arg0);
                else
                    __Internal32.ShowDemoWindow(__arg0);
            }
        }

        public static void ShowMetricsWindow(ref bool p_open)
        {
            fixed (bool* __arg0 = &p_open)
            {
                // The pinned address is valid only while the fixed block runs, so the native side
                // may write through it during this call but must not keep it afterwards; the same
                // holds for the Show*Window methods that follow.
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ShowMetricsWindow(__arg0);
                else
                    __Internal32.ShowMetricsWindow(__arg0);
            }
        }

        public static void ShowDebugLogWindow(ref bool p_open)
        {
            fixed (bool* __arg0 = &p_open)
            {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ShowDebugLogWindow(__arg0);
                else
                    __Internal32.ShowDebugLogWindow(__arg0);
            }
        }

        public static void ShowStackToolWindow(ref bool p_open)
        {
            fixed (bool* __arg0 = &p_open)
            {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ShowStackToolWindow(__arg0);
                else
                    __Internal32.ShowStackToolWindow(__arg0);
            }
        }

        public static void ShowAboutWindow(ref bool p_open)
        {
            fixed (bool* __arg0 = &p_open)
            {
                if (global::System.Environment.Is64BitProcess)
                    __Internal64.ShowAboutWindow(__arg0);
                else
                    __Internal32.ShowAboutWindow(__arg0);
            }
        }

        /// <summary>
        /// End must be called after every Begin, whatever it returned.
        /// </summary>
        public static bool Begin(string name, ref bool p_open, global::DearImGui.ImGuiWindowFlags flags = global::DearImGui.ImGuiWindowFlags.None)
        {
            fixed (bool* __arg1 = &p_open)
            {
                // The native bool is returned from inside the fixed block, so p_open stays pinned
                // until the native call has finished.
                var __ret = global::System.Environment.Is64BitProcess ? __Internal64.Begin(name, __arg1, flags) : __Internal32.Begin(name, __arg1, flags);
                return __ret;
            }
        }

        public static void End()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.End();
            else
                __Internal32.End();
        }

        /// <summary>
        /// EndChild must be called after every BeginChild, whatever it returned.
        /// </summary>
        public static bool BeginChild(string str_id, global::System.Numerics.Vector2 size, bool border = false, global::DearImGui.ImGuiWindowFlags flags = global::DearImGui.ImGuiWindowFlags.None)
        {
            // size is this method's own copy, so its address needs no pinning and lives for the
            // call only.
            var __arg1 = new global::System.IntPtr(&size);
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.BeginChild(str_id, __arg1, border, flags) : __Internal32.BeginChild(str_id, __arg1, border, flags);
            return __ret;
        }

        public static bool BeginChild(uint id, global::System.Numerics.Vector2 size, bool border = false, global::DearImGui.ImGuiWindowFlags flags = global::DearImGui.ImGuiWindowFlags.None)
        {
            var __arg1 = new global::System.IntPtr(&size);
            // The uint overload calls BeginChild_1, and the suffix keeps its native entry apart
            // from the string-id BeginChild.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.BeginChild_1(id, __arg1, border, flags) : __Internal32.BeginChild_1(id, __arg1, border, flags);
            return __ret;
        }

        public static void EndChild()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.EndChild();
            else
                __Internal32.EndChild();
        }

        public static void SetNextWindowPos(global::System.Numerics.Vector2 pos, global::DearImGui.ImGuiCond cond, global::System.Numerics.Vector2 pivot)
        {
            // pos and pivot are by-value copies, so their addresses are taken directly; cond
            // travels between them by value, following the declared parameter order.
            var __arg0 = new global::System.IntPtr(&pos);
            var __arg2 = new global::System.IntPtr(&pivot);
            if (global::System.Environment.Is64BitProcess)
                __Internal64.SetNextWindowPos(__arg0, cond, __arg2);
            else
                __Internal32.SetNextWindowPos(__arg0, cond, __arg2);
        }

        public static bool Button(string label, global::System.Numerics.Vector2 size)
        {
            // size is this method's own copy, so its address is passed without pinning.
            var __arg1 = new global::System.IntPtr(&size);
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.Button(label, __arg1) : __Internal32.Button(label, __arg1);
            return __ret;
        }

        public static void Image(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0, global::System.Numerics.Vector2 uv1, global::System.Numerics.Vector4 tint_col, global::System.Numerics.Vector4 border_col)
        {
            // All five struct arguments go down as addresses of this method's copies, while
            // user_texture_id is already a pointer value and goes down by value.
            var __arg1 = new global::System.IntPtr(&size);
            var __arg2 = new global::System.IntPtr(&uv0);
            var __arg3 = new global::System.IntPtr(&uv1);
            var __arg4 = new global::System.IntPtr(&tint_col);
            var __arg5 = new global::System.IntPtr(&border_col);
            if (global::System.Environment.Is64BitProcess)
                __Internal64.Image(user_texture_id, __arg1, __arg2, __arg3, __arg4, __arg5);
            else
                __Internal32.Image(user_texture_id, __arg1, __arg2, __arg3, __arg4, __arg5);
        }

        public static bool ImageButton(IntPtr user_texture_id, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 uv0, global::System.Numerics.Vector2 uv1, int frame_padding, global::System.Numerics.Vector4 bg_col, global::System.Numerics.Vector4 tint_col)
        {
            // frame_padding goes by value between the uv pointers and the colour pointers, and the
            // colour pointers follow in background-then-tint order.
            var __arg1 = new global::System.IntPtr(&size);
            var __arg2 = new global::System.IntPtr(&uv0);
            var __arg3 = new global::System.IntPtr(&uv1);
            var __arg5 = new global::System.IntPtr(&bg_col);
            var __arg6 = new global::System.IntPtr(&tint_col);
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.ImageButton(user_texture_id, __arg1, __arg2, __arg3, frame_padding, __arg5, __arg6) : __Internal32.ImageButton(user_texture_id, __arg1, __arg2, __arg3, frame_padding, __arg5, __arg6);
            return __ret;
        }

        public static void ProgressBar(float fraction, global::System.Numerics.Vector2 size_arg, string overlay = null)
        {
            // size_arg goes down by address, and overlay may be null, which is its default.
            var __arg1 = new global::System.IntPtr(&size_arg);
            if (global::System.Environment.Is64BitProcess)
                __Internal64.ProgressBar(fraction, __arg1, overlay);
            else
                __Internal32.ProgressBar(fraction, __arg1, overlay);
        }

        /// <summary>
        /// EndTable must be called only when this returned true.
        /// </summary>
        public static bool BeginTable(string str_id, int column, global::DearImGui.ImGuiTableFlags flags, global::System.Numerics.Vector2 outer_size, float inner_width = 0f)
        {
            // outer_size goes down by address and inner_width by value, with a default of 0f.
            var __arg3 = new global::System.IntPtr(&outer_size);
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.BeginTable(str_id, column, flags, __arg3, inner_width) : __Internal32.BeginTable(str_id, column, flags, __arg3, inner_width);
            return __ret;
        }

        public static void EndTable()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.EndTable();
            else
                __Internal32.EndTable();
        }

        /// <summary>
        /// flags takes ImGuiTabBarFlags values as a plain int. EndTabBar must be called only when
        /// this returned true.
        /// </summary>
        public static bool BeginTabBar(string str_id, int flags = 0)
        {
            // flags reaches the native call as the same int it was given.
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.BeginTabBar(str_id, flags) : __Internal32.BeginTabBar(str_id, flags);
            return __ret;
        }

        public static void EndTabBar()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.EndTabBar();
            else
                __Internal32.EndTabBar();
        }

        /// <summary>
        /// Called inside a tab bar. p_open is pinned so the native side can clear it when the
        /// tab's close button is clicked. EndTabItem must be called only when this returned true.
        /// </summary>
        public static bool BeginTabItem(string label, ref bool p_open, global::DearImGui.ImGuiTabItemFlags flags = global::DearImGui.ImGuiTabItemFlags.None)
        {
            fixed (bool* __arg1 = &p_open)
            {
                // The arguments go down as label, the pinned p_open address and flags, and the
                // native bool is returned while p_open is still pinned.
                var __ret = global::System.Environment.Is64BitProcess ? __Internal64.BeginTabItem(label, __arg1, flags) : __Internal32.BeginTabItem(label, __arg1, flags);
                return __ret;
            }
        }

        public static void EndTabItem()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.EndTabItem();
            else
                __Internal32.EndTabItem();
        }

        public static uint DockSpace(uint id, global::System.Numerics.Vector2 size, global::DearImGui.ImGuiDockNodeFlags flags = global::DearImGui.ImGuiDockNodeFlags.None, global::DearImGui.ImGuiWindowClass window_class = null)
        {
            // size goes down by address, like the other struct arguments in this class.
            var __arg1 = new global::System.IntPtr(&size);
            // A null window class goes down as a null pointer, which the native side reads as
            // "no class".
            var __arg3 = window_class is null ? global::System.IntPtr.Zero : window_class.__Instance;
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.DockSpace(id, __arg1, flags, __arg3) : __Internal32.DockSpace(id, __arg1, flags, __arg3);
            return __ret;
        }

        #endregion

        #region Context and frame

        /// <summary>
        /// Returns the native context. A null atlas lets the context create and own its own.
        /// </summary>
        public static IntPtr CreateContext(global::DearImGui.ImFontAtlas shared_font_atlas = null)
        {
            // A non-null atlas goes down as its __Instance native pointer, and a null one as a
            // zero pointer.
            var __arg0 = shared_font_atlas is null ? global::System.IntPtr.Zero : shared_font_atlas.__Instance;
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.CreateContext(__arg0) : __Internal32.CreateContext(__arg0);
            return __ret;
        }

        /// <summary>
        /// A zero ctx destroys the current context.
        /// </summary>
        public static void DestroyContext(IntPtr ctx = default(IntPtr))
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.DestroyContext(ctx);
            else
                __Internal32.DestroyContext(ctx);
        }

        /// <summary>
        /// The returned wrapper does not own the native ImGuiIO, which lives as long as the
        /// current context.
        /// </summary>
        public static global::DearImGui.ImGuiIO GetIO()
        {
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetIO() : __Internal32.GetIO();
            // The native pointer is wrapped through ImGuiIO.__GetOrCreateInstance, which uses the
            // same two false arguments as the other wrapping getters here.
            var __result0 = global::DearImGui.ImGuiIO.__GetOrCreateInstance(__ret, false, false);

            return __result0;
        }

        public static void NewFrame()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.NewFrame();
            else
                __Internal32.NewFrame();
        }

        public static void Render()
        {
            if (global::System.Environment.Is64BitProcess)
                __Internal64.Render();
            else
                __Internal32.Render();
        }

        public static global::DearImGui.ImDrawListSharedData GetDrawListSharedData()
        {
            var __ret = global::System.Environment.Is64BitProcess ? __Internal64.GetDrawListSharedData() : __Internal32.GetDrawListSharedData();
            // Uses the same wrapping pattern: the native pointer goes through
            // ImDrawListSharedData.__GetOrCreateInstance with two false arguments.
            var __result0 = global::DearImGui.ImDrawListSharedData.__GetOrCreateInstance(__ret, false, false);

            return __result0;
        }

        #endregion

        public static string SaveIniSettingsToMemory()
        {
            // out_ini_size starts at 0 and the size that the native call writes into it is thrown
            // away; only the decoded text is returned.
            nuint out_ini_size = 0;
            return SaveIniSettingsToMemory(ref out_ini_size);
        }

        /// <summary>
        /// A getter-only static property, so only the static constructor below can set it; as it is
        /// internal, only this assembly can read it.
        /// </summary>
        internal static IntPtr _EmptyString_ImGuiTextBuffer__2PADA { get; }

        static ImGui()
        {
            // path is passed by ref, so SymbolResolver.LoadImage may replace its value; the
            // exception below then carries whatever path holds after that call.
            var path = "imgui";
            var image = SymbolResolver.LoadImage(ref path);
            // A static constructor runs once, before the first use of any static member of ImGui.
            // If it throws, the type stays unusable, and every later access fails with a
            // TypeInitializationException that wraps this exception.
            if (image == IntPtr.Zero) throw new DllNotFoundException(path);
            // The symbol is looked up by its exact name in the image just loaded, and the
            // resulting address is stored in the property for the rest of the process.
            _EmptyString_ImGuiTextBuffer__2PADA = SymbolResolver.ResolveSymbol(image, "?EmptyString@ImGuiTextBuffer@@2PADA");
        }
    }
}

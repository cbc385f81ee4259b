/*
 * Adds the public constructors and the editing and selection members of the input-text callback
 * wrapper, each forwarding to the native function that matches the process bitness. Constructors
 * allocate the native memory, mark it owned and record it in the address map before running a
 * native constructor on it. The other members act directly on the native instance at __Instance,
 * so any change they make is visible through every wrapper of the same address.
 */
using System;
using System.Runtime.InteropServices;

namespace DearImGui
{
    public unsafe partial class ImGuiInputTextCallbackData
    {
        /// <summary>
        /// Allocates uninitialized memory of sizeof(__Internal) bytes and lets the native default
        /// constructor fill it; the Environment.Is64BitProcess check picks the binding whose symbol
        /// and calling convention fit the running process.
        /// </summary>
        public ImGuiInputTextCallbackData()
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
        /// Copy constructor: the native copy constructor fills fresh memory from the source
        /// instance. The copy's Buf still points at the source's text.
        /// </summary>
        public ImGuiInputTextCallbackData(DearImGui.ImGuiInputTextCallbackData _0)
        {
            // Memory is allocated and owned before _0 is examined.
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            // The native copy constructor reads the source through its native address, not through
            // the managed object.
            var __arg0 = _0.__Instance;
            if (Environment.Is64BitProcess)
                __Internal64.ctor((__Instance), __arg0);
            else
                __Internal32.ctor((__Instance), __arg0);
        }

        /// <summary>
        /// No range check is done on the managed side; pos and bytes_count go straight to native
        /// code.
        /// </summary>
        public void DeleteChars(int pos, int bytes_count)
        {
            if (Environment.Is64BitProcess)
                __Internal64.DeleteChars((__Instance), pos, bytes_count);
            else
                __Internal32.DeleteChars((__Instance), pos, bytes_count);
        }

        /// <summary>
        /// text_end defaults to null and is marshaled separately from text.
        /// </summary>
        public void InsertChars(int pos, string text, string text_end = default(string))
        {
            if (Environment.Is64BitProcess)
                __Internal64.InsertChars((__Instance), pos, text, text_end);
            else
                __Internal32.InsertChars((__Instance), pos, text, text_end);
        }

        /// <summary>
        /// Read from native state on every access rather than cached.
        /// </summary>
        public bool HasSelection
        {
            get
            {
                var ret = Environment.Is64BitProcess ? __Internal64.HasSelection((__Instance)) : __Internal32.HasSelection((__Instance));
                return ret;
            }
        }

        public void SelectAll()
        {
            if (Environment.Is64BitProcess)
                __Internal64.SelectAll((__Instance));
            else
                __Internal32.SelectAll((__Instance));
        }

        public void ClearSelection()
        {
            if (Environment.Is64BitProcess)
                __Internal64.ClearSelection((__Instance));
            else
                __Internal32.ClearSelection((__Instance));
        }
    }
}

/*
 * Wraps a native ImGuiIO structure reached through __Instance, exposing two fields as properties
 * and forwarding input calls to the native library. A wrapper either borrows a native block
 * created from a pointer, which it never frees, or owns a block allocated with
 * Marshal.AllocHGlobal and filled by the native constructor or a byte copy. Owned wrappers
 * register in NativeToManagedMap so __GetOrCreateInstance can return the same object for an
 * address. Every forwarding method picks __Internal64 or __Internal32 through
 * Environment.Is64BitProcess. Dispose or the finalizer unregisters the address, and for owned
 * blocks it also runs the native destructor and frees the memory.
 */
namespace DearImGui
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// <para>Main configuration and I/O between your application and ImGui</para>
    /// </summary>
    public unsafe partial class ImGuiIO : IDisposable
    {
        /// <summary>
        /// True only when this wrapper allocated the native block itself, which happens in the
        /// public constructors and the copy-from-struct constructor. It decides whether disposal
        /// runs the native destructor and frees the memory.
        /// </summary>
        private protected bool __ownsNativeInstance;

        /// <summary>
        /// Address of the native struct. It is IntPtr.Zero after Dispose, or when the wrapper was
        /// built from a null pointer.
        /// </summary>
        internal global::System.IntPtr __Instance { get; set; }

        /// <summary>
        /// Wraps the address without copying, without ownership and without recording a mapping. A
        /// zero address yields null instead of a wrapper.
        /// </summary>
        internal static ImGuiIO __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ImGuiIO(native.ToPointer(), skipVTables);
        }
        /// <summary>
        /// Looks up the map first, so one native address maps to one live wrapper. For example, two
        /// calls with saveInstance true return the same object, while calls with false each create
        /// a separate borrowed wrapper.
        /// </summary>
        internal static ImGuiIO __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        /// <summary>
        /// Copies the struct value into new unmanaged memory that the resulting wrapper owns.
        /// </summary>
        internal static ImGuiIO __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImGuiIO(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes and copies the value bitwise; no native constructor
        /// runs. IntPtr fields inside still point at the same targets as the source value.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiIO.__Internal));
            *(global::DearImGui.ImGuiIO.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor stores the new pointer first, so ownership and registration here
        /// apply to the copied block.
        /// </summary>
        private ImGuiIO(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Overwrites any earlier entry for the same address.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native,
            ImGuiIO managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiIO>(managed);
        }

        /// <summary>
        /// Returns false, with managed set to null, when there is no entry or the wrapper has
        /// already been collected.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native,
            out ImGuiIO managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native,
                out WeakReference<ImGuiIO> result) &&
                result.TryGetTarget(out managed);
        }

        bool __IniFilename_OwnsNativeMemory = false;

        bool __LogFilename_OwnsNativeMemory = false;

        bool __BackendPlatformName_OwnsNativeMemory = false;

        bool __BackendRendererName_OwnsNativeMemory = false;

        #region Constructors and Destructors

        /// <summary>
        /// Stores the pointer without taking ownership. A null pointer leaves __Instance as
        /// IntPtr.Zero, so Dispose later returns immediately.
        /// </summary>
        private protected ImGuiIO(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Allocates a block sized for __Internal and registers it, then lets the native
        /// constructor initialize it. Marshal.AllocHGlobal does not zero memory, so the fields hold
        /// whatever the native constructor writes.
        /// </summary>
        public ImGuiIO()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiIO.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.ctor((__Instance));
            else
                global::DearImGui.ImGuiIO.__Internal32.ctor((__Instance));
        }

        /// <summary>
        /// Rejects null because the native side takes a reference. A fresh owned block is then
        /// built from the source's native instance through the two-pointer constructor.
        /// </summary>
        public ImGuiIO(global::DearImGui.ImGuiIO _0)
        {
            if (ReferenceEquals(_0, null))
                throw new global::System.ArgumentNullException("_0", "Cannot be null because it is a C++ reference (&).");
            __Instance = Marshal.AllocHGlobal(sizeof(global::DearImGui.ImGuiIO.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            var __arg0 = _0.__Instance;
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.ctor((__Instance), __arg0);
            else
                global::DearImGui.ImGuiIO.__Internal32.ctor((__Instance), __arg0);
        }

        /// <summary>
        /// Runs on the finalizer thread with disposing false. Owned native memory is still
        /// destructed and freed if Dispose was never called.
        /// </summary>
        ~ImGuiIO()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// SuppressFinalize keeps the finalizer from running again. A repeat call would return
        /// early anyway once __Instance is zero.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The zero check makes repeated calls no-ops. The mapping is removed first so lookups stop
        /// finding this wrapper. The native destructor runs before FreeHGlobal because it works on
        /// that memory. Both callers pass __ownsNativeInstance as callNativeDtor, so borrowed
        /// blocks are neither destructed nor freed.
        /// </summary>
        private protected virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (callNativeDtor)
            {
                if (global::System.Environment.Is64BitProcess)
                    global::DearImGui.ImGuiIO.__Internal64.dtor(__Instance);
                else
                    global::DearImGui.ImGuiIO.__Internal32.dtor(__Instance);
            }
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes go straight into native memory through the pointer cast, so native code
        /// sees a change at once; there is no check on __Instance.
        /// </summary>
        public global::System.Numerics.Vector2 DisplaySize
        {
            get => ((__Internal*) __Instance)->DisplaySize;
            set => ((__Internal*) __Instance)->DisplaySize = value;
        }

        /// <summary>
        /// Same direct pointer access as DisplaySize, at the ConfigFlags offset.
        /// </summary>
        public global::DearImGui.ImGuiConfigFlags ConfigFlags
        {
            get => ((__Internal*) __Instance)->ConfigFlags;
            set => ((__Internal*) __Instance)->ConfigFlags = value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Queue a new key down/up event. Key should be "translated" (as in, generally ImGuiKey_A matches the key end-user would use to emit an 'A' character)</para>
        /// </summary>
        public void AddKeyEvent(global::DearImGui.ImGuiKey key, bool down)
        {
            // Is64BitProcess selects the import set whose calling convention and export name match
            // the loaded native library.
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddKeyEvent((__Instance), key, down);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddKeyEvent((__Instance), key, down);
        }

        /// <summary>
        /// <para>Queue a new key down/up event for analog values</para>
        /// </summary>
        public void AddKeyAnalogEvent(global::DearImGui.ImGuiKey key, bool down, float v)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddKeyAnalogEvent((__Instance), key, down, v);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddKeyAnalogEvent((__Instance), key, down, v);
        }

        /// <summary>
        /// <para>Queue a mouse position update</para>
        /// </summary>
        public void AddMousePosEvent(float x, float y)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddMousePosEvent((__Instance), x, y);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddMousePosEvent((__Instance), x, y);
        }

        /// <summary>
        /// <para>Queue a mouse button change</para>
        /// </summary>
        public void AddMouseButtonEvent(int button, bool down)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddMouseButtonEvent((__Instance), button, down);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddMouseButtonEvent((__Instance), button, down);
        }

        /// <summary>
        /// <para>Queue a mouse wheel update</para>
        /// </summary>
        public void AddMouseWheelEvent(float wh_x, float wh_y)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddMouseWheelEvent((__Instance), wh_x, wh_y);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddMouseWheelEvent((__Instance), wh_x, wh_y);
        }

        /// <summary>
        /// <para>Queue a mouse hovered viewport.</para>
        /// </summary>
        public void AddMouseViewportEvent(uint id)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddMouseViewportEvent((__Instance), id);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddMouseViewportEvent((__Instance), id);
        }

        /// <summary>
        /// <para>Queue a gain/loss of focus for the application</para>
        /// </summary>
        public void AddFocusEvent(bool focused)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddFocusEvent((__Instance), focused);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddFocusEvent((__Instance), focused);
        }

        /// <summary>
        /// <para>Queue a new character input</para>
        /// </summary>
        public void AddInputCharacter(uint c)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddInputCharacter((__Instance), c);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddInputCharacter((__Instance), c);
        }

        /// <summary>
        /// <para>Queue a new character input from a UTF-16 character, it can be a surrogate</para>
        /// </summary>
        public void AddInputCharacterUTF16(ushort c)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddInputCharacterUTF16((__Instance), c);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddInputCharacterUTF16((__Instance), c);
        }

        /// <summary>
        /// <para>Queue a new characters input from a UTF-8 string</para>
        /// </summary>
        public void AddInputCharactersUTF8(string str)
        {
            // A managed string is passed as is, and the import's custom marshaler converts it to
            // UTF-8 on the way in.
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.AddInputCharactersUTF8((__Instance), str);
            else
                global::DearImGui.ImGuiIO.__Internal32.AddInputCharactersUTF8((__Instance), str);
        }

        /// <summary>
        /// <para>[Optional] Specify native key data for a key event</para>
        /// </summary>
        public void SetKeyEventNativeData(global::DearImGui.ImGuiKey key, int native_keycode, int native_scancode, int native_legacy_index = -1)
        {
            // native_legacy_index defaults to -1 when omitted and is forwarded unchanged.
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.SetKeyEventNativeData((__Instance), key, native_keycode, native_scancode, native_legacy_index);
            else
                global::DearImGui.ImGuiIO.__Internal32.SetKeyEventNativeData((__Instance), key, native_keycode, native_scancode, native_legacy_index);
        }

        /// <summary>
        /// <para>Set master flag for accepting key/mouse/text events.</para>
        /// </summary>
        public void SetAppAcceptingEvents(bool accepting_events)
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.SetAppAcceptingEvents((__Instance), accepting_events);
            else
                global::DearImGui.ImGuiIO.__Internal32.SetAppAcceptingEvents((__Instance), accepting_events);
        }

        /// <summary>
        /// <para>[Internal] Clear the text input buffer manually</para>
        /// </summary>
        public void ClearInputCharacters()
        {
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.ClearInputCharacters((__Instance));
            else
                global::DearImGui.ImGuiIO.__Internal32.ClearInputCharacters((__Instance));
        }

        /// <summary>
        /// <para>[Internal] Release all keys</para>
        /// </summary>
        public void ClearInputKeys()
        {
            // Same bitness dispatch as the other methods; only the instance pointer is passed.
            if (global::System.Environment.Is64BitProcess)
                global::DearImGui.ImGuiIO.__Internal64.ClearInputKeys((__Instance));
            else
                global::DearImGui.ImGuiIO.__Internal32.ClearInputKeys((__Instance));
        }

        #endregion
    }
}

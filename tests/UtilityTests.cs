// Clipboard, ini settings, allocators and viewports.
using System;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    /// <summary>
    /// Each test gets a fresh context with an 800 by 600 display, destroyed in Dispose.
    /// </summary>
    public unsafe class UtilityTests : IDisposable
    {
        /// <summary>
        /// The getter's shape matches io's clipboard getter pointer, using the C calling
        /// convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate IntPtr GetClipboardFn(IntPtr user_data);

        /// <summary>
        /// The setter's shape matches io's clipboard setter pointer, receiving the UTF-8 text.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void SetClipboardFn(IntPtr user_data, IntPtr text);

        readonly IntPtr context;
        ImGuiIO.__Internal* IO => (ImGuiIO.__Internal*) ImGui.GetIO().__Instance;

        public UtilityTests()
        {
            context = ImGui.CreateContext();
            ImGui.GetIO().DisplaySize = new Vector2(800, 600);
        }

        public void Dispose() => ImGui.DestroyContext(context);

        /// <summary>
        /// Also checks that the reported size matches the returned string's length.
        /// </summary>
        static string SaveIni()
        {
            nuint size = 0;
            var text = ImGui.SaveIniSettingsToMemory(ref size);
            Assert.Equal((nuint) text.Length, size);
            return text;
        }

        [Fact]
        public void Clipboard()
        {
            // With no host functions set, the text round-trips through the context itself.
            ImGui.SetClipboardText("héllo");
            Assert.Equal("héllo", ImGui.GetClipboardText());
            // Through io's clipboard functions once the host sets them.
            string held = null;
            // Unmanaged UTF-8 copy, freed only after the getter's result has been read.
            var heldNative = Marshal.StringToCoTaskMemUTF8("from the host");
            // Both functions check that ClipboardUserData is passed through as 42.
            GetClipboardFn get = user_data => user_data == 42 ? heldNative : IntPtr.Zero;
            SetClipboardFn set = (user_data, text) => held = user_data == 42 ? Marshal.PtrToStringUTF8(text) : null;
            IO->GetClipboardTextFn = Marshal.GetFunctionPointerForDelegate(get);
            IO->SetClipboardTextFn = Marshal.GetFunctionPointerForDelegate(set);
            IO->ClipboardUserData = 42;
            ImGui.SetClipboardText("to the host");
            Assert.Equal("to the host", held);
            Assert.Equal("from the host", ImGui.GetClipboardText());
            Marshal.FreeCoTaskMem(heldNative);
            // Function pointers do not keep their delegates alive, so these calls hold both
            // delegates until the native calls are done.
            GC.KeepAlive(get);
            GC.KeepAlive(set);
        }

        [Fact]
        public void IniSettings()
        {
            // One frame with a window creates the settings entry that is saved below.
            ImGui.NewFrame();
            ImGui.Begin("Tools");
            ImGui.End();
            ImGui.Render();
            var text = SaveIni();
            Assert.StartsWith("[Window][Tools]\nPos=", text);
            var path = Path.GetTempFileName();
            ImGui.SaveIniSettingsToDisk(path);
            Assert.Equal(text, File.ReadAllText(path));
            File.WriteAllText(path, "[Window][Loaded]\nPos=100,200\n");
            ImGui.LoadIniSettingsFromDisk(path);
            File.Delete(path);
            // The first 24 bytes end right after "Pos=7,8\n", so "[Window][Cut]" is never read.
            ImGui.LoadIniSettingsFromMemory("[Window][Short]\nPos=7,8\n[Window][Cut]\n", 24); // the first 24 bytes only
            ImGui.NewFrame();
            ImGui.Begin("Loaded");
            ImGui.End();
            ImGui.Render();
            // Loaded windows follow Tools in the order they were loaded, each entry ending with a
            // blank line.
            Assert.Equal(text + "[Window][Loaded]\nPos=100,200\n\n[Window][Short]\nPos=7,8\n\n", SaveIni());
        }

        [Fact]
        public void IniUnknownLines()
        {
            // "Garbage" and the [Docking] section are dropped, and the CRLF-ended entry is read
            // like the LF ones.
            ImGui.LoadIniSettingsFromMemory("[Window][A]\nPos=1,2\nSize=3,4\nGarbage\n[Docking][Data]\nPos=9,9\n\n[Window][B]\r\nPos=-5,6\r\n");
            Assert.Equal("[Window][A]\nPos=1,2\n\n[Window][B]\nPos=-5,6\n\n", SaveIni());
        }

        [Fact]
        public void Allocators()
        {
            IntPtr oldUser, user;
            // Keeps the current functions and user data, so they can be restored afterwards.
            ImGui.GetAllocatorFunctions(out var oldAlloc, out var oldFree, &oldUser);
            Assert.NotNull(oldAlloc);
            Assert.NotNull(oldFree);
            int allocs = 0, frees = 0;
            // Adds 1 per call when user data 42 arrives and 100 otherwise, so a wrong user pointer
            // shows in the count.
            ImGuiMemAllocFunc alloc = (size, user_data) => { allocs += user_data == 42 ? 1 : 100; return Marshal.AllocHGlobal((nint) size); };
            // Counts only non-null frees.
            ImGuiMemFreeFunc free = (ptr, user_data) => { frees += ptr != IntPtr.Zero ? 1 : 0; Marshal.FreeHGlobal(ptr); };
            ImGui.SetAllocatorFunctions(alloc, free, 42);
            try
            {
                ImGui.GetAllocatorFunctions(out var gotAlloc, out var gotFree, &user);
                Assert.Same(alloc, gotAlloc);
                Assert.Same(free, gotFree);
                Assert.Equal(42, user);
                var active = IO->MetricsActiveAllocations;
                var block = ImGui.MemAlloc(64);
                // MemAlloc raises the active-allocation metric by one.
                Assert.Equal(active + 1, IO->MetricsActiveAllocations);
                ImGui.MemFree(block);
                Assert.Equal((1, 1), (allocs, frees));
                // Setting clipboard text allocates one block through the installed functions,
                // bringing allocs to 2.
                ImGui.SetClipboardText("kept"); // the stand-in's own allocations go through them too
                Assert.Equal(2, allocs);
            }
            finally
            {
                // Restored in finally, so a failed assertion does not leave the counting
                // allocators installed.
                ImGui.SetAllocatorFunctions(oldAlloc, oldFree, oldUser);
            }
            ImGui.GetAllocatorFunctions(out var backAlloc, out _, &user);
            // Compared through their function pointers rather than as delegate objects.
            Assert.Equal(Marshal.GetFunctionPointerForDelegate(oldAlloc), Marshal.GetFunctionPointerForDelegate(backAlloc));
        }

        [Fact]
        public void Viewports()
        {
            ImGui.NewFrame();
            // The viewport with this ID spans the whole 800 by 600 display.
            var main = ImGui.FindViewportByID(0x11111111);
            var native = (ImGuiViewport.__Internal*) main.__Instance;
            Assert.Equal(new Vector2(800, 600), native->Size);
            // Center is Pos + Size / 2, which is (400, 300). With nothing taking space from the
            // work area, WorkCenter is the same.
            Assert.Equal(new Vector2(400, 300), main.Center);
            Assert.Equal(new Vector2(400, 300), main.WorkCenter);
            Assert.Null(ImGui.FindViewportByID(0x22222222));
            // Setting the handle on the native struct is enough for the lookup by handle to find
            // this viewport.
            native->PlatformHandle = 0x1234;
            Assert.Equal(main.__Instance, ImGui.FindViewportByPlatformHandle(0x1234).__Instance);
            Assert.Null(ImGui.FindViewportByPlatformHandle(0x5678));
            ImGui.Render();
        }
    }
}

// Every 64-bit entry point the binding imports, and the data symbol ImGui resolves, are exported by the native library.
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DearImGui;
using Xunit;

namespace ImGuiBindings.Tests
{
    public class ExportTests
    {
        [Fact]
        public void EveryImportResolves()
        {
            // Unlike TryLoad, Load throws when the library cannot be found, which fails the test
            // at once.
            var image = NativeLibrary.Load("imgui", typeof(ImGui).Assembly, null);
            // Collects the EntryPoint of every DllImport in each nested type named __Internal64.
            // Methods without the attribute give null and are dropped. The data symbol is appended
            // because no import names it.
            var entryPoints = typeof(ImGui).Assembly.GetTypes()
                .Where(type => type.Name == "__Internal64")
                .SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                .Select(method => method.GetCustomAttribute<DllImportAttribute>()?.EntryPoint)
                .Where(entryPoint => entryPoint != null)
                .Append("?EmptyString@ImGuiTextBuffer@@2PADA")
                .ToList();
            var missing = entryPoints.Where(entryPoint => !NativeLibrary.TryGetExport(image, entryPoint, out _)).ToList();
            // Guards against reflection finding no imports, in which case the empty check would
            // pass trivially.
            Assert.True(entryPoints.Count > 300);
            Assert.Empty(missing);
        }
    }
}

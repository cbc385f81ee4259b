// Replacement for CppSharp.Runtime, written from the binding's calls: string marshalling and native symbol lookup.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace CppSharp.Runtime
{
    /// <summary>
    /// Marshals a managed string to a null-terminated UTF-8 copy for the length of a native call.
    /// </summary>
    public class UTF8Marshaller : ICustomMarshaler
    {
        private static readonly UTF8Marshaller instance = new UTF8Marshaller();

        public static ICustomMarshaler GetInstance(string cookie) => instance;

        public IntPtr MarshalManagedToNative(object managedObj) => managedObj == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUTF8((string) managedObj);

        public object MarshalNativeToManaged(IntPtr pNativeData) => Marshal.PtrToStringUTF8(pNativeData);

        public void CleanUpNativeData(IntPtr pNativeData) => Marshal.FreeCoTaskMem(pNativeData);

        public void CleanUpManagedData(object managedObj) { }

        public int GetNativeDataSize() => -1;
    }

    public static unsafe class MarshalUtil
    {
        /// <summary>
        /// Decodes the null-terminated text at str in the given encoding; a null pointer gives null.
        /// </summary>
        public static string GetString(Encoding encoding, IntPtr str)
        {
            if (str == IntPtr.Zero)
                return null;
            var bytes = (byte*) str;
            var length = 0;
            while (bytes[length] != 0)
                length++;
            return encoding.GetString(bytes, length);
        }

        /// <summary>
        /// Copies length native chars, one byte each, into a managed array.
        /// </summary>
        public static char[] GetCharArray(sbyte* array, int length)
        {
            var result = new char[length];
            for (var i = 0; i < length; i++)
                result[i] = (char) (byte) array[i];
            return result;
        }
    }
}

namespace CppSharp
{
    public static class SymbolResolver
    {
        /// <summary>
        /// Loads the native library named as a DllImport names it, probing the same places for the
        /// calling assembly; returns zero when it is not found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr LoadImage(ref string name)
        {
            NativeLibrary.TryLoad(name, Assembly.GetCallingAssembly(), null, out var handle);
            return handle;
        }

        /// <summary>
        /// The address of an exported symbol, or zero when the library does not export it.
        /// </summary>
        public static IntPtr ResolveSymbol(IntPtr image, string symbol)
        {
            NativeLibrary.TryGetExport(image, symbol, out var address);
            return address;
        }
    }
}

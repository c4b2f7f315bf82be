// NativeHandle.cs

namespace ATL
{
    /// <summary>
    /// Four-byte sequential layout with no fields, so the struct is used only through pointers.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    public unsafe struct NativeHandle
    {
        /// <summary>
        /// Both methods pass their pointers unchanged to Module1.
        /// </summary>
        public static void Assign(NativeHandle* target, NativeHandle* source)
        {
            Module1.mb(target, source);
        }

        public static void Release(NativeHandle* handle)
        {
            Module1.mc(handle);
        }
    }
}

/*
 * Wraps a 4-byte native value in a sequential struct whose static helpers pass raw pointers to
 * Module1: CopyFrom copies the source's four bytes into target, and Release zeroes them.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace ATL
{
    #region Structs

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(64), DebugInfoInPDB]
    public struct NativeHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeHandle* target, NativeHandle* source)
        {
            Module1.mb(target, source);
        }
        [SpecialName]
        public static unsafe void Release(NativeHandle* handle)
        {
            Module1.mc(handle);
        }
    }

    #endregion

}

/*
 * A four-byte native-layout value type whose static Attach and Detach forward raw pointers
 * unchanged to Module1 helpers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
    [StructLayout(layoutKind: LayoutKind.Sequential, Size = 4), Microsoft.VisualC.MiscellaneousBits(64), NativeCppClass, Microsoft.VisualC.DebugInfoInPDB]
    internal unsafe struct NativeLink
    {
        /// <summary>
        /// Callers must run in an unsafe context and supply both pointers.
        /// </summary>
        public static void Attach(NativeLink* link, NativeLink* source)
        {
            Module1.le(link, source);
        }

        public static void Detach(NativeLink* link)
        {
            Module1.lc(link);
        }
    }

}

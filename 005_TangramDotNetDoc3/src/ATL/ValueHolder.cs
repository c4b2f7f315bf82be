/*
 * A four-byte native-layout struct whose copy and destroy operations take raw pointers and hand
 * them straight to module-level native routines.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace ATL
{
	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct ValueHolder
	{
		/// <summary>
		/// Both pointers are passed through unchanged, so the caller must supply valid,
		/// non-overlapping storage.
		/// </summary>
		[SpecialName]
		public static unsafe void CopyFrom(ValueHolder* target, ValueHolder* source)
		{
			Module1.nb(target, source);
		}

		[SpecialName]
		public static unsafe void Destroy(ValueHolder* holder)
		{
			Module1.mz(holder);
		}
	}
}

/*
 * Holds two raw native pointers, one typed to a form view and one untyped, with no behavior.
 */
using System.Runtime.CompilerServices;
using ATL;

namespace TangramDotNetDoc3
{
	public class CDotNetObj
	{

		public unsafe CTestFormView2* MfcWindow;
		public unsafe void* m_pTangramObj;
	}
}

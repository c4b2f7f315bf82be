/*
 * Holds two raw unmanaged pointers: an untyped object and a CTestFormView21.
 */
namespace TangramDotNetComponent2
{
    public unsafe class CDotNetViewObj1
    {
        public void* m_pTangramObj;
        public CTestFormView21* MfcWindow;
    }
}

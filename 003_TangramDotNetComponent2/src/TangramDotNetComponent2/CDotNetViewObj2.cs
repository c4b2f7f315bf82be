/*
 * Holds two raw unmanaged pointers: an untyped object and a CTestFormView22.
 */
namespace TangramDotNetComponent2
{
    public unsafe class CDotNetViewObj2
    {
        public void* m_pTangramObj;
        public CTestFormView22* MfcWindow;
    }
}

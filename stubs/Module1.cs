// Stand-in for the host's native helpers and globals that the parts call through Module1.

using System.Runtime.InteropServices;

public static unsafe class Module1
{
    /// <summary>
    /// The host's implementation object; the host sets its current document here.
    /// </summary>
    public static HostImpl* g_pTangramImpl = NewImpl();

    static HostImpl* NewImpl()
    {
        HostImpl* impl = (HostImpl*)Marshal.AllocHGlobal(sizeof(HostImpl));
        *impl = new HostImpl();
        return impl;
    }

    /// <summary>
    /// The UTF-16 text of the native string at str.
    /// </summary>
    public static char* na(void* str)
    {
        return ((q*)str)->m_pszData;
    }

    /// <summary>
    /// Copies the 4-byte native value at source into target.
    /// </summary>
    public static void mb(void* target, void* source)
    {
        *(int*)target = *(int*)source;
    }

    /// <summary>
    /// Clears the 4-byte native value.
    /// </summary>
    public static void mc(void* handle)
    {
        *(int*)handle = 0;
    }

    public static void nb(void* target, void* source)
    {
        mb(target, source);
    }

    public static void mz(void* holder)
    {
        mc(holder);
    }

    public static void le(void* target, void* source)
    {
        mb(target, source);
    }

    public static void lc(void* link)
    {
        mc(link);
    }
}

/// <summary>
/// The host's implementation object. m_pDocument and _xObj.m_pDoc are the same field: the
/// host's one current document.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct HostImpl
{
    [FieldOffset(0)]
    public COleDocument* m_pDocument;

    [FieldOffset(0)]
    public XObj _xObj;

    public struct XObj
    {
        public COleDocument* m_pDoc;
    }
}

// Stand-in for the host's native MFC document and its string. The document's title string
// stands at byte 32, where the parts read it.

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit)]
public unsafe struct COleDocument
{
    /// <summary>
    /// The document's raw bytes from byte 0; ByteVal covers the title.
    /// </summary>
    [FieldOffset(0)]
    public NativeBytes s_ATLInternalThisClassFunc;

    [FieldOffset(32)]
    public q m_strTitle;

    /// <summary>
    /// Makes a native document with the given title, as the host does when it creates or opens one.
    /// </summary>
    public static COleDocument* Create(string title)
    {
        COleDocument* doc = (COleDocument*)Marshal.AllocHGlobal(sizeof(COleDocument));
        *doc = new COleDocument();
        doc->m_strTitle.m_pszData = (char*)Marshal.StringToHGlobalUni(title);
        return doc;
    }

    public struct NativeBytes
    {
        public fixed byte ByteVal[40];
    }
}

/// <summary>
/// The native string: a pointer to its NUL-terminated UTF-16 text, null when it has none.
/// </summary>
public unsafe struct q
{
    public char* m_pszData;
}

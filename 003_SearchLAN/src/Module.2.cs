using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LSOpenURLSMN();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LSOpenURLCF();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LSOpenURLSupport();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void LSOpenURL(sbyte* pszUrl);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* LSGetUsername();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int LSRegistered();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LSOpenURLOrder();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void LSOpenFile(sbyte* pszPath);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void LSProperties(sbyte* pszPath);

    /// <summary>
    /// Takes a native window handle, so pass the handle of the list control, not the managed
    /// object.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe int LSGetColOrder(void* hWnd, int nColumn);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void LSOpenWith(sbyte* pszPath);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LSOpenURLHelp();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LSEnterKey();

    /// <summary>
    /// Used by CreateSizeString for the default size unit; the returned text is copied into a
    /// managed string there.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* LSStrFormatKBSize(long nSize);

    /// <summary>
    /// The time is the unsigned value that the result callbacks also receive as nCreated, nModified
    /// and nAccessed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* LSTimeToStr(uint nTime);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetUnregisteredString();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int LSSetPrintTime(int nPrintTime);

    /// <summary>
    /// The status object is passed by pointer, so it has to stay alive for as long as the native
    /// side may call it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void LSSetStatusCallback(IShellStatus* pStatus);

    /// <summary>
    /// The returned manager is native memory; the managed side holds only the pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe ISearchManager* CreateSearchManager();

    /// <summary>
    /// Both counts come back through the two pointers, which must point to writable ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe int LSCopiesRunning(int* pnCopies, int* pnMoves);

    /// <summary>
    /// ppszFiles must hold nCount valid string pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe int LSMove(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions);

    /// <summary>
    /// ppszFiles must hold nCount valid string pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe int LSCopy(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions);

    /// <summary>
    /// ppszFiles must hold nCount valid string pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe int LSDelete(sbyte** ppszFiles, int nCount, int nFlags);

    /// <summary>
    /// pnOrder must hold at least nCount entries.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void LSSetColOrderArray(void* hWnd, int nCount, int* pnOrder);
}

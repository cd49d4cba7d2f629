/*
 * Declares the module's routines as static partial methods, each marked
 * SuppressUnmanagedCodeSecurity. Strings cross as sbyte pointers, window handles as void pointers,
 * and interface objects as typed pointers. Module.Receivers.cs uses LSStrFormatKBSize and turns
 * its result into a managed string with new string(sbyte*). The batch file operations take a
 * pointer to string pointers together with a count.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    [SuppressUnmanagedCodeSecurity]
    public static partial void LSOpenURLSMN();

    [SuppressUnmanagedCodeSecurity]
    public static partial void LSOpenURLCF();

    [SuppressUnmanagedCodeSecurity]
    public static partial void LSOpenURLSupport();

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LSOpenURL(sbyte* pszUrl);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* LSGetUsername();

    [SuppressUnmanagedCodeSecurity]
    public static partial int LSRegistered();

    [SuppressUnmanagedCodeSecurity]
    public static partial void LSOpenURLOrder();

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LSOpenFile(sbyte* pszPath);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LSProperties(sbyte* pszPath);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial int LSGetColOrder(void* hWnd, int nColumn);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LSOpenWith(sbyte* pszPath);

    [SuppressUnmanagedCodeSecurity]
    public static partial void LSOpenURLHelp();

    [SuppressUnmanagedCodeSecurity]
    public static partial void LSEnterKey();

    /// <summary>
    /// CreateSizeString calls this for size unit index 0 and copies the returned characters into a
    /// managed string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* LSStrFormatKBSize(long nSize);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* LSTimeToStr(uint nTime);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* GetUnregisteredString();

    [SuppressUnmanagedCodeSecurity]
    public static partial int LSSetPrintTime(int nPrintTime);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LSSetStatusCallback(IShellStatus* pStatus);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial ISearchManager* CreateSearchManager();

    /// <summary>
    /// Both counts come back through the pointer arguments, so each must point at writable int
    /// storage.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial int LSCopiesRunning(int* pnCopies, int* pnMoves);

    /// <summary>
    /// The file list is passed as a pointer to string pointers with a separate count, the same
    /// shape that LSCopy and LSDelete take.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial int LSMove(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial int LSCopy(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial int LSDelete(sbyte** ppszFiles, int nCount, int nFlags);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LSSetColOrderArray(void* hWnd, int nCount, int* pnOrder);
}

/*
 * Declares native bindings to kernel32, ole32, user32 and msvcrt functions, plus two small managed
 * helpers. The unsafe bindings take raw pointers, so callers supply buffers that stay fixed for
 * the call and they own those buffers. The msvcrt imports use Cdecl and the rest use Winapi;
 * PreserveSig keeps each native return code as the result rather than turning it into an
 * exception.
 */
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Holds the library's native entry points (the shortcut code calls none of them), declared with
/// SuppressUnmanagedCodeSecurity so each call skips the per-call stack walk for unmanaged code
/// permission.
/// </summary>
internal class Module 
{
    /// <summary>
    /// Swaps the 32-bit value at Target and returns the value it held before; Target must not move
    /// during the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int InterlockedExchange(int* Target, int Value);

    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern uint GetACP();

    /// <summary>
    /// Writes at most cchData characters into lpLCData; with cchData 0 it writes nothing and
    /// returns the size needed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int GetLocaleInfoA(uint Locale, uint LCType, sbyte* lpLCData, int cchData);

    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern uint GetThreadLocale();

    /// <summary>
    /// The caller must set the structure's size field before the call, or the call fails and
    /// returns zero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int GetVersionExA(_OSVERSIONINFOA* lpVersionInformation);

    /// <summary>
    /// A cbMultiByte of -1 means the input is null-terminated; a cchWideChar of 0 makes the call
    /// return the required length without writing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, ushort* lpWideCharStr, int cchWideChar);

    /// <summary>
    /// Same length rules as MultiByteToWideChar; lpUsedDefaultChar, when given, is set nonzero if a
    /// character had no mapping.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int WideCharToMultiByte(uint CodePage, uint dwFlags, ushort* lpWideCharStr, int cchWideChar, sbyte* lpMultiByteStr, int cbMultiByte, sbyte* lpDefaultChar, int* lpUsedDefaultChar);

    [SuppressUnmanagedCodeSecurity,
    DllImport("ole32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern void CoUninitialize();

    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int lstrlenW(ushort* lpString);

    /// <summary>
    /// Needs COM initialised on the calling thread first; returns an HRESULT, zero on success, with
    /// the interface written to ppv.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("ole32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int CoCreateInstance(_GUID* rclsid, IUnknown* pUnkOuter, uint dwClsContext, _GUID* riid, void** ppv);

    /// <summary>
    /// Each successful call should be matched by one CoUninitialize on the same thread.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("ole32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int CoInitialize(void* pvReserved);

    /// <summary>
    /// _Dest must hold all of _Source plus its terminator, because the copy runs until the null
    /// character.
    /// </summary>
    [SuppressUnmanagedCodeSecurity,
    DllImport("msvcrt", CallingConvention=CallingConvention.Cdecl,
    PreserveSig=true)]
    public static extern unsafe ushort* wcscpy(ushort* _Dest, ushort* _Source);

    [SuppressUnmanagedCodeSecurity,
    DllImport("kernel32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe int lstrlenA(sbyte* lpString);

    [SuppressUnmanagedCodeSecurity,
    DllImport("user32", CallingConvention=CallingConvention.Winapi,
    PreserveSig=true)]
    public static extern unsafe HWND__* GetDesktopWindow();

    [SuppressUnmanagedCodeSecurity,
    DllImport("msvcrt", CallingConvention=CallingConvention.Cdecl,
    PreserveSig=true, EntryPoint="??2@YAPAXIPAX@Z")]
    public static extern unsafe int PlacementNew(void* Size, uint unknown, void* _Where);

    /// <summary>
    /// Exchanges the whole pointer, so the full address is kept in a 32-bit and a 64-bit process.
    /// </summary>
    public static unsafe void* InterlockedExchangePointer(void** pp, void* pNew)
    {
        // Treats the slot at pp as an IntPtr so the exchange is pointer-sized, and returns the
        // previous pointer.
        return (void*)System.Threading.Interlocked.Exchange(ref *(System.IntPtr*)pp, (System.IntPtr)pNew);
    }

    public static uint GetConstantThree()
    {
        return 3U;
    }

}

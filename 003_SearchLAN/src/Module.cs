using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* DownloadVersion();

    /// <summary>
    /// Memory from this allocator must be released with delete below, as the receiver factories in
    /// this module do.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint size);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* pointer);
}

using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* DownloadVersion();

    /// <summary>
    /// Memory from this allocator must be released with Free below, as the receiver factories in
    /// this module do.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* Allocate(uint size);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void Free(void* pointer);
}

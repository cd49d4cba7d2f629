using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* DownloadVersion();

    /// <summary>
    /// Memory from this allocator must be released with delete below, as the receiver factories in
    /// this module do.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* @new(uint size);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void delete(void* pointer);
}

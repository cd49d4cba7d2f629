using System.Runtime.InteropServices;

/// <summary>
/// The native types that Module's declarations name, laid out as in the Windows headers.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct _GUID
{
    public uint Data1;
    public ushort Data2;
    public ushort Data3;
    public unsafe fixed byte Data4[8];
}

public struct IUnknown
{
}

public struct HWND__
{
}

[StructLayout(LayoutKind.Sequential)]
public struct _OSVERSIONINFOA
{
    public uint dwOSVersionInfoSize;
    public uint dwMajorVersion;
    public uint dwMinorVersion;
    public uint dwBuildNumber;
    public uint dwPlatformId;
    public unsafe fixed sbyte szCSDVersion[128];
}

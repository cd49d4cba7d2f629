using System;

/// <summary>
/// The search manager: native memory whose methods the program calls through the pointer.
/// </summary>
public struct ISearchManager
{
}

/// <summary>
/// The status object that the engine reports its progress to.
/// </summary>
public struct IShellStatus
{
}

internal partial class Module
{
    public static unsafe partial void LSSetStatusCallback(IShellStatus* pStatus)
    {
    }

    public static unsafe partial ISearchManager* CreateSearchManager()
    {
        return null;
    }
}

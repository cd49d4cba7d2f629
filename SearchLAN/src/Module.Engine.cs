using System;
using System.Runtime.InteropServices;
using SearchLAN;

/// <summary>
/// The search manager: native memory whose methods the program calls through the pointer.
/// </summary>
public struct ISearchManager
{
    /// <summary>
    /// A GCHandle (as the receivers hold theirs) of the managed engine that does the work.
    /// </summary>
    public IntPtr hManager;

    internal SearchManager Manager
    {
        get { return (SearchManager)GCHandle.FromIntPtr(hManager).Target; }
    }
}

/// <summary>
/// The status object that the engine reports its progress to. The program owns the block, hands
/// it over with LSSetStatusCallback before it starts a search and reads it on its timer.
/// </summary>
public unsafe struct IShellStatus
{
    /// <summary>
    /// 0 when no search runs (set once the last result is in the report), 1 while one runs, 2
    /// while it is paused.
    /// </summary>
    public int nState;

    /// <summary>
    /// How many results the search has found.
    /// </summary>
    public int nFound;

    /// <summary>
    /// What the search is looking through (a domain, computer, folder or address), NUL-ended.
    /// </summary>
    public fixed char szScanning[260];
}

internal partial class Module
{
    /// <summary>
    /// Where the next search reports its progress.
    /// </summary>
    internal static unsafe IShellStatus* pShellStatus;

    public static unsafe partial void LSSetStatusCallback(IShellStatus* pStatus)
    {
        pShellStatus = pStatus;
    }

    /// <summary>
    /// The manager lives as long as the program, as the native one did: nothing deletes it.
    /// </summary>
    public static unsafe partial ISearchManager* CreateSearchManager()
    {
        ISearchManager* manager = (ISearchManager*)Allocate((uint)sizeof(ISearchManager));
        manager->hManager = GCHandle.ToIntPtr(GCHandle.Alloc(new SearchManager()));
        return manager;
    }
}
